using System;
using System.Numerics;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{

    public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters
    {

        /// <summary>
        ///   FAPI service 'QaParameters' version 1.0, id 214.
        /// </summary>
      ///<remarks>
      /// <para>
      /// <b>Attention:</b> This is not the most recent service version, be sure to update!
      /// </para>
      /// 
      /// <para>
      ///  IC test results.
      /// </para>
      /// 
      /// ID: 214, Maturity Level: 0
      /// </remarks>
      public partial class Communication_1_0: FapiCommunication
      {  /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestSec() {
            // Every call in this class passes the service id 214, then the parameter index, then
            // the field width in bits. A read only queues the request on RequestBuilder and hands
            // back this same instance, so the value arrives with the response, not from this
            // method.
            RequestBuilder.ReadScalar((uint)214, 124, 6, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestSec">
          /// <para>
          /// Timestamp: Seconds of final test
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> sec, <c>dataType:</c> ufix&lt;6,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestSec(double finalTestSec) {
            // The scaled setter pairs the width argument, 6, with the "ufix<6,0>" type string. The
            // two must change together, or the value is encoded at one width and addressed at
            // another. A 6-bit unsigned field spans 0 to 63, so seconds 0 to 59 fit.
            RequestBuilder.WriteScalar((uint)214, 124, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), finalTestSec);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestSec">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawFinalTestSec(uint finalTestSec) {
            // The raw setter sends the uint without the NumberParameter conversion. Only the width
            // argument bounds it: 6 bits hold 0 to 63, and nothing here checks a larger uint
            // before it is queued.
            RequestBuilder.WriteRawScalar((uint)214, 124, 6, FapiParameterType.ClientInput, finalTestSec);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStation() {
            // Index 125 follows 124 (seconds) and precedes 126 (year), so the final-test timestamp
            // fields sit together.
            RequestBuilder.ReadScalar((uint)214, 125, 8, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStation">
          /// <para>
          /// Timestamp: station identifier of final test
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;8,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStation(double finalTestStation) {
            // 8 bits give station identifiers 0 to 255. The unit string is empty, so this value is
            // a bare count and not a measure.
            RequestBuilder.WriteScalar((uint)214, 125, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), finalTestStation);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStation">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawFinalTestStation(uint finalTestStation) {
            // This is the raw counterpart of SetFinalTestStation and must use the same index, 125,
            // and the same width, 8.
            RequestBuilder.WriteRawScalar((uint)214, 125, 8, FapiParameterType.ClientInput, finalTestStation);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusDefTestComplete() {
            // The final-test status flags occupy indices 65 to 76. Each is one bit wide, so a read
            // returns 0 or 1.
            RequestBuilder.ReadScalar((uint)214, 66, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusDefTestComplete">
          /// <para>
          /// Status: Default Test complete
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Complete</c></term><description>Final default test fully executed (1)</description></description></item>
          /// <item><description><term><c>NotComplete</c></term><description>Final default test not fully executed (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Complete' is greater than 'NotComplete' (Complete > NotComplete).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusDefTestComplete(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusDefTestCompleteStep_1_0 finalTestStatusDefTestComplete) {
            // The enum is cast to Step instead of being wrapped in a NumberParameter. That way the
            // step's own value, 1 for Complete and 0 for NotComplete, is what gets written. No raw
            // setter exists for step-typed flags.
            RequestBuilder.WriteScalar((uint)214, 66, 1, FapiParameterType.ClientInput, (Step)finalTestStatusDefTestComplete);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusDefTestPass() {
            // Index 67 is the pass flag. It is separate from 66, so completion and pass are read
            // independently.
            RequestBuilder.ReadScalar((uint)214, 67, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusDefTestPass">
          /// <para>
          /// Status: Final default test passed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Pass</c></term><description>Final default test passed (1)</description></description></item>
          /// <item><description><term><c>Fail</c></term><description>Final default test failed (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Pass' is greater than 'Fail' (Pass > Fail).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusDefTestPass(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusDefTestPassStep_1_0 finalTestStatusDefTestPass) {
            // The cast to Step carries Pass as 1 and Fail as 0 into the single-bit field at index
            // 67.
            RequestBuilder.WriteScalar((uint)214, 67, 1, FapiParameterType.ClientInput, (Step)finalTestStatusDefTestPass);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusFogCalOk() {
            // Index 73 is one bit wide, and 1 means the calibration passed.
            RequestBuilder.ReadScalar((uint)214, 73, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusFogCalOk">
          /// <para>
          /// Status: Fog Calibrated ok
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Ok</c></term><description>final Fog-calibration passed  (1)</description></description></item>
          /// <item><description><term><c>NotOk</c></term><description>Final Fog calibration failed (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Ok' is greater than 'NotOk' (Ok > NotOk).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusFogCalOk(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusFogCalOkStep_1_0 finalTestStatusFogCalOk) {
            // The cast to Step maps Ok to 1 and NotOk to 0 for index 73. The type
            // FinalTestStatusFogCalOkStep_1_0 must stay the one declared for this parameter in the
            // configuration class.
            RequestBuilder.WriteScalar((uint)214, 73, 1, FapiParameterType.ClientInput, (Step)finalTestStatusFogCalOk);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusIcRetrimmed() {
            // Index 65 is the lowest of the final-test status flags.
            RequestBuilder.ReadScalar((uint)214, 65, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusIcRetrimmed">
          /// <para>
          /// Status: IC-Trimm parameters retrimmed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Retrimmed</c></term><description>once or more retrimmings occurred during final default-test (1)</description></description></item>
          /// <item><description><term><c>NotRetrimmed</c></term><description>no retrimming occurred during final default-test (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Retrimmed' is greater than 'NotRetrimmed' (Retrimmed > NotRetrimmed).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusIcRetrimmed(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusIcRetrimmedStep_1_0 finalTestStatusIcRetrimmed) {
            // Retrimmed is written as 1 and NotRetrimmed as 0 through the Step cast, on index 65.
            RequestBuilder.WriteScalar((uint)214, 65, 1, FapiParameterType.ClientInput, (Step)finalTestStatusIcRetrimmed);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusInpCalOk() {
            // Index 75 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 75, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusInpCalOk">
          /// <para>
          /// Status: INP-Calibration ok
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Ok</c></term><description>final INP-calibration passed (1)</description></description></item>
          /// <item><description><term><c>NotOk</c></term><description>final INP-Calibration failed (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Ok' is greater than 'NotOk' (Ok > NotOk).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusInpCalOk(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusInpCalOkStep_1_0 finalTestStatusInpCalOk) {
            // The Step cast maps Ok to 1 at index 75.
            RequestBuilder.WriteScalar((uint)214, 75, 1, FapiParameterType.ClientInput, (Step)finalTestStatusInpCalOk);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusLastTestPass() {
            // Index 68 holds the outcome of the last test, which can differ from the default-test
            // pass flag at 67.
            RequestBuilder.ReadScalar((uint)214, 68, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusLastTestPass">
          /// <para>
          /// Status: last Test passed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Passed</c></term><description>last test passed (1)</description></description></item>
          /// <item><description><term><c>Failed</c></term><description>last test failed (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Passed' is greater than 'Failed' (Passed > Failed).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusLastTestPass(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusLastTestPassStep_1_0 finalTestStatusLastTestPass) {
            // Passed is written as 1 and Failed as 0 on index 68.
            RequestBuilder.WriteScalar((uint)214, 68, 1, FapiParameterType.ClientInput, (Step)finalTestStatusLastTestPass);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusMauCalOk() {
            // Index 72 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 72, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusMauCalOk">
          /// <para>
          /// Status: Mau-Calibrated ok
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Ok</c></term><description>final Mau-calibration passed (1)</description></description></item>
          /// <item><description><term><c>NotOk</c></term><description>final Mau-calibration failed (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Ok' is greater than 'NotOk' (Ok > NotOk).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusMauCalOk(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusMauCalOkStep_1_0 finalTestStatusMauCalOk) {
            // The Step cast maps Ok to 1 at index 72.
            RequestBuilder.WriteScalar((uint)214, 72, 1, FapiParameterType.ClientInput, (Step)finalTestStatusMauCalOk);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusRetest() {
            // Index 69 marks whether the current run is a re-test.
            RequestBuilder.ReadScalar((uint)214, 69, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusRetest">
          /// <para>
          /// Status: Retest
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Retest</c></term><description>current test is a re-test (1)</description></description></item>
          /// <item><description><term><c>NotRetest</c></term><description>current test is not a re-test (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Retest' is greater than 'NotRetest' (Retest > NotRetest).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusRetest(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusRetestStep_1_0 finalTestStatusRetest) {
            // Retest is written as 1 and NotRetest as 0 on index 69.
            RequestBuilder.WriteScalar((uint)214, 69, 1, FapiParameterType.ClientInput, (Step)finalTestStatusRetest);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusTcoilCalOk() {
            // Index 76 is the highest of the final-test status flags.
            RequestBuilder.ReadScalar((uint)214, 76, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusTcoilCalOk">
          /// <para>
          /// Status: TCoil-Calibration ok
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Ok</c></term><description>final TCoil-calibration passed (1)</description></description></item>
          /// <item><description><term><c>NotOk</c></term><description>final TCoil-Calibration failed (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Ok' is greater than 'NotOk' (Ok > NotOk).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusTcoilCalOk(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusTcoilCalOkStep_1_0 finalTestStatusTcoilCalOk) {
            // The Step cast maps Ok to 1 at index 76.
            RequestBuilder.WriteScalar((uint)214, 76, 1, FapiParameterType.ClientInput, (Step)finalTestStatusTcoilCalOk);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusTestNotDefault() {
            // Index 71 is one bit wide, and 1 means non-default features were tested.
            RequestBuilder.ReadScalar((uint)214, 71, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusTestNotDefault">
          /// <para>
          /// Status: Final Test is not default
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>NotDefault</c></term><description>non-default features are tested (1)</description></description></item>
          /// <item><description><term><c>Default</c></term><description>only default features are tested (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'NotDefault' is greater than 'Default' (NotDefault > Default).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusTestNotDefault(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusTestNotDefaultStep_1_0 finalTestStatusTestNotDefault) {
            // The polarity here is inverted relative to the pass and ok flags: NotDefault is 1 and
            // Default is 0.
            RequestBuilder.WriteScalar((uint)214, 71, 1, FapiParameterType.ClientInput, (Step)finalTestStatusTestNotDefault);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusTestUnfinished() {
            // Index 70 is also inverted: 1 means the test did not finish.
            RequestBuilder.ReadScalar((uint)214, 70, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusTestUnfinished">
          /// <para>
          /// Status: Test not completed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Unfinished</c></term><description>test did not finished (1)</description></description></item>
          /// <item><description><term><c>Finished</c></term><description>test was completed (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Unfinished' is greater than 'Finished' (Unfinished > Finished).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusTestUnfinished(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusTestUnfinishedStep_1_0 finalTestStatusTestUnfinished) {
            // Unfinished is written as 1 and Finished as 0. Do not confuse this with index 66,
            // where 1 means complete.
            RequestBuilder.WriteScalar((uint)214, 70, 1, FapiParameterType.ClientInput, (Step)finalTestStatusTestUnfinished);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestStatusWlCalOk() {
            // Index 74 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 74, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestStatusWlCalOk">
          /// <para>
          /// Status: White-Level Calibrated ok
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Ok</c></term><description>final WL-calibration passed (1)</description></description></item>
          /// <item><description><term><c>NotOk</c></term><description>final WL-Calibration failed (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Ok' is greater than 'NotOk' (Ok > NotOk).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestStatusWlCalOk(FapiAccessLayer.ProductFapiConfiguration.QaParameters.FinalTestStatusWlCalOkStep_1_0 finalTestStatusWlCalOk) {
            // The Step cast maps Ok to 1 at index 74.
            RequestBuilder.WriteScalar((uint)214, 74, 1, FapiParameterType.ClientInput, (Step)finalTestStatusWlCalOk);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetFinalTestYear() {
            // 5 bits hold 0 to 31, so the year is stored as two digits, for example 12 for 2012. A
            // year past 31 does not fit this field.
            RequestBuilder.ReadScalar((uint)214, 126, 5, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestYear">
          /// <para>
          /// Timestamp: year of final test - e.g. 12 for 2012
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> year, <c>dataType:</c> ufix&lt;5,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetFinalTestYear(double finalTestYear) {
            // The width, 5, and the type string "ufix<5,0>" must agree.
            RequestBuilder.WriteScalar((uint)214, 126, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), finalTestYear);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="finalTestYear">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawFinalTestYear(uint finalTestYear) {
            // The raw year is bounded only by the 5-bit width, 0 to 31.
            RequestBuilder.WriteRawScalar((uint)214, 126, 5, FapiParameterType.ClientInput, finalTestYear);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetHybCodeVendor() {
            // Index 102 is read with a width of 5, the same as the vendor field written below.
            RequestBuilder.ReadScalar((uint)214, 102, 5, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="hybCodeVendor">
          /// <para>
          /// HybCode: Vendor
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;5,0&gt; - Hyband Code is coded as a 16 bit number: TYYWW VVVVV. These fields are applied here individually for T, YY, WW and VVVVV. T is a fixed value, so it is not saved in DriveID. The field YY gives in a two-digit number the year. The field WW gives the work week in two-month as a number with 46 being the first work week in 2017. The field 'Code Version is the last remaining field in the VVVVV field and can be used to clasify revisions.&lt;br /&gt;NOTE: as the 'VVVVV' field is applied by another service (DeviceInfo), it is important that parameter 'HybCodeVendor' appears in the FAPI parameter list *before* *DevicInfo*.&lt;br /&gt;The service ReportHybridCode covers this.&lt;br /&gt;For the IC retailer 'Vendor' is their Id according to the vendor code list.
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetHybCodeVendor(FapiAccessLayer.ProductFapiConfiguration.QaParameters.HybCodeVendorStep_1_0 hybCodeVendor) {
            // Unlike the other hybrid-code fields, the vendor is written through a Step cast, so
            // only values defined by HybCodeVendorStep_1_0 can be passed. No raw setter exists for
            // it.
            RequestBuilder.WriteScalar((uint)214, 102, 5, FapiParameterType.ClientInput, (Step)hybCodeVendor);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetHybCodeVersion() {
            // Indices 100 to 103 hold the hybrid code: year, week, vendor and version.
            RequestBuilder.ReadScalar((uint)214, 103, 5, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="hybCodeVersion">
          /// <para>
          /// HybCode: version
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;5,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetHybCodeVersion(double hybCodeVersion) {
            // 5 bits hold versions 0 to 31.
            RequestBuilder.WriteScalar((uint)214, 103, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), hybCodeVersion);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="hybCodeVersion">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawHybCodeVersion(uint hybCodeVersion) {
            // This is the raw version write on the same index, 103, and width, 5.
            RequestBuilder.WriteRawScalar((uint)214, 103, 5, FapiParameterType.ClientInput, hybCodeVersion);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetHybCodeWeek() {
            // The work week is 6 bits wide, unlike the 5-bit year beside it. Weeks up to 63 fit,
            // which covers a week number such as 46.
            RequestBuilder.ReadScalar((uint)214, 101, 6, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="hybCodeWeek">
          /// <para>
          /// HybCode: work week
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;6,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetHybCodeWeek(double hybCodeWeek) {
            // The width, 6, and the type string "ufix<6,0>" must agree.
            RequestBuilder.WriteScalar((uint)214, 101, 6, FapiParameterType.ClientInput, new NumberParameter("ufix<6,0>"), hybCodeWeek);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="hybCodeWeek">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawHybCodeWeek(uint hybCodeWeek) {
            // The raw week is bounded by the 6-bit width, 0 to 63.
            RequestBuilder.WriteRawScalar((uint)214, 101, 6, FapiParameterType.ClientInput, hybCodeWeek);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetHybCodeYear() {
            // Index 100 is the first of the hybrid-code fields.
            RequestBuilder.ReadScalar((uint)214, 100, 5, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="hybCodeYear">
          /// <para>
          /// HybCode: year of production
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;5,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetHybCodeYear(double hybCodeYear) {
            // 5 bits hold two-digit years 0 to 31.
            RequestBuilder.WriteScalar((uint)214, 100, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), hybCodeYear);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="hybCodeYear">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawHybCodeYear(uint hybCodeYear) {
            // The raw year is bounded by the 5-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 100, 5, FapiParameterType.ClientInput, hybCodeYear);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetIcTestExpansion() {
            // Index 7 is 18 bits wide and holds values 0 to 262143.
            RequestBuilder.ReadScalar((uint)214, 7, 18, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="icTestExpansion">
          /// <para>
          /// IC Test: Reserved
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;18,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetIcTestExpansion(double icTestExpansion) {
            // The 18-bit field is written through "ufix<18,0>". The width argument must match it.
            RequestBuilder.WriteScalar((uint)214, 7, 18, FapiParameterType.ClientInput, new NumberParameter("ufix<18,0>"), icTestExpansion);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="icTestExpansion">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawIcTestExpansion(uint icTestExpansion) {
            // The raw write is bounded by the 18-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 7, 18, FapiParameterType.ClientInput, icTestExpansion);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetIcTestPass() {
            // Index 4 is a single bit.
            RequestBuilder.ReadScalar((uint)214, 4, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="icTestPass">
          /// <para>
          /// IC Test: Test Passed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetIcTestPass(double icTestPass) {
            // Although it is one bit, this flag takes a double through NumberParameter instead of
            // a Step enum. So 0 and 1 are the only values that fit.
            RequestBuilder.WriteScalar((uint)214, 4, 1, FapiParameterType.ClientInput, new NumberParameter("ufix<1,0>"), icTestPass);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="icTestPass">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawIcTestPass(uint icTestPass) {
            // The raw write is one bit wide, so only 0 and 1 fit.
            RequestBuilder.WriteRawScalar((uint)214, 4, 1, FapiParameterType.ClientInput, icTestPass);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetLotNum() {
            // The lot number at index 0 is 24 bits wide and spans 0 to 16777215.
            RequestBuilder.ReadScalar((uint)214, 0, 24, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="lotNum">
          /// <para>
          /// IC Test: LotNum
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;24,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetLotNum(double lotNum) {
            // A double carries every integer up to 2^24 exactly, so a lot number passed this way
            // loses no digits.
            RequestBuilder.WriteScalar((uint)214, 0, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), lotNum);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="lotNum">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawLotNum(uint lotNum) {
            // A uint can exceed 24 bits, and the shown code applies no bound before queuing.
            RequestBuilder.WriteRawScalar((uint)214, 0, 24, FapiParameterType.ClientInput, lotNum);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetLotNumExpansion() {
            // Index 2 is 17 bits wide and spans 0 to 131071.
            RequestBuilder.ReadScalar((uint)214, 2, 17, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="lotNumExpansion">
          /// <para>
          /// IC Test: Reserved
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;17,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetLotNumExpansion(double lotNumExpansion) {
            // The width, 17, and the type string "ufix<17,0>" must agree.
            RequestBuilder.WriteScalar((uint)214, 2, 17, FapiParameterType.ClientInput, new NumberParameter("ufix<17,0>"), lotNumExpansion);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="lotNumExpansion">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawLotNumExpansion(uint lotNumExpansion) {
            // The raw write is bounded by the 17-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 2, 17, FapiParameterType.ClientInput, lotNumExpansion);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetPcbMonth() {
            // The 4-bit month at index 97 spans 0 to 15, so months 1 to 12 fit.
            RequestBuilder.ReadScalar((uint)214, 97, 4, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="pcbMonth">
          /// <para>
          /// PCB Code: month of production - e.g. 4 for April
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;4,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetPcbMonth(double pcbMonth) {
            // The month is passed as a number, for example 4 for April.
            RequestBuilder.WriteScalar((uint)214, 97, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), pcbMonth);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="pcbMonth">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawPcbMonth(uint pcbMonth) {
            // The raw month is bounded by the 4-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 97, 4, FapiParameterType.ClientInput, pcbMonth);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetPcbVendor() {
            // The PCB-code fields sit at indices 96 to 99: vendor, month, year and version.
            RequestBuilder.ReadScalar((uint)214, 96, 8, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="pcbVendor">
          /// <para>
          /// PCB Code: vendor ID
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;8,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetPcbVendor(double pcbVendor) {
            // 8 bits give vendor IDs 0 to 255.
            RequestBuilder.WriteScalar((uint)214, 96, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), pcbVendor);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="pcbVendor">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawPcbVendor(uint pcbVendor) {
            // The raw vendor ID is bounded by the 8-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 96, 8, FapiParameterType.ClientInput, pcbVendor);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetPcbVersion() {
            // Index 99 is 5 bits wide.
            RequestBuilder.ReadScalar((uint)214, 99, 5, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="pcbVersion">
          /// <para>
          /// PCB Code: version - e.g. '7' for A07 revision
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;5,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetPcbVersion(double pcbVersion) {
            // 5 bits hold revisions 0 to 31. For example, A07 is written as 7.
            RequestBuilder.WriteScalar((uint)214, 99, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), pcbVersion);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="pcbVersion">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawPcbVersion(uint pcbVersion) {
            // The raw version is bounded by the 5-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 99, 5, FapiParameterType.ClientInput, pcbVersion);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetPcbYear() {
            // Index 98 is 5 bits wide.
            RequestBuilder.ReadScalar((uint)214, 98, 5, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="pcbYear">
          /// <para>
          /// PCB Code: year of production - e.g. 12 for 2012
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;5,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetPcbYear(double pcbYear) {
            // The year is stored as two digits, for example 12 for 2012, within 0 to 31.
            RequestBuilder.WriteScalar((uint)214, 98, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), pcbYear);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="pcbYear">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawPcbYear(uint pcbYear) {
            // The raw year is bounded by the 5-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 98, 5, FapiParameterType.ClientInput, pcbYear);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailAudio() {
            // The SMD failure flags occupy indices 21 to 37. Each is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 32, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailAudio">
          /// <para>
          /// Final SMD-Test: AUDIO parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed AUDIO measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed AUDIO measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailAudio(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailAudioStep_1_0 smdFailAudio) {
            // For the SMD flags, Fail is 1 and Pass is 0. This is the reverse of the final-test
            // pass flags at 67 and 68.
            RequestBuilder.WriteScalar((uint)214, 32, 1, FapiParameterType.ClientInput, (Step)smdFailAudio);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailCalib() {
            // Index 25 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 25, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailCalib">
          /// <para>
          /// Final SMD-Test: CALIB parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed CALIB measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed CALIB measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailCalib(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailCalibStep_1_0 smdFailCalib) {
            // Fail is written as 1 at index 25.
            RequestBuilder.WriteScalar((uint)214, 25, 1, FapiParameterType.ClientInput, (Step)smdFailCalib);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailCurrent() {
            // Index 28 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 28, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailCurrent">
          /// <para>
          /// Final SMD-Test: CURRENT parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed CURRENT measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed CURRENT measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailCurrent(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailCurrentStep_1_0 smdFailCurrent) {
            // Fail is written as 1 at index 28.
            RequestBuilder.WriteScalar((uint)214, 28, 1, FapiParameterType.ClientInput, (Step)smdFailCurrent);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailGmr() {
            // Index 26 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 26, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailGmr">
          /// <para>
          /// Final SMD-Test: GMR parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed GMR measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed GMR measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailGmr(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailGmrStep_1_0 smdFailGmr) {
            // Fail is written as 1 at index 26.
            RequestBuilder.WriteScalar((uint)214, 26, 1, FapiParameterType.ClientInput, (Step)smdFailGmr);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailMic() {
            // Index 24 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 24, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailMic">
          /// <para>
          /// Final SMD-Test: MIC parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed MIC measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed MIC measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailMic(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailMicStep_1_0 smdFailMic) {
            // Fail is written as 1 at index 24.
            RequestBuilder.WriteScalar((uint)214, 24, 1, FapiParameterType.ClientInput, (Step)smdFailMic);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailMic3() {
            // Index 31 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 31, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailMic3">
          /// <para>
          /// Final SMD-Test: MIC3 parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed MIC3 measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed MIC3 measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailMic3(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailMic3Step_1_0 smdFailMic3) {
            // Fail is written as 1 at index 31.
            RequestBuilder.WriteScalar((uint)214, 31, 1, FapiParameterType.ClientInput, (Step)smdFailMic3);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailMicdir() {
            // Index 34 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 34, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailMicdir">
          /// <para>
          /// Final SMD-Test: MICDIR parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed MICDIR measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed MICDIR measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailMicdir(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailMicdirStep_1_0 smdFailMicdir) {
            // Fail is written as 1 at index 34.
            RequestBuilder.WriteScalar((uint)214, 34, 1, FapiParameterType.ClientInput, (Step)smdFailMicdir);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailNoise() {
            // Index 23 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 23, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailNoise">
          /// <para>
          /// Final SMD-Test: NOISE parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed NOISE measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed NOISE measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailNoise(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailNoiseStep_1_0 smdFailNoise) {
            // Fail is written as 1 at index 23.
            RequestBuilder.WriteScalar((uint)214, 23, 1, FapiParameterType.ClientInput, (Step)smdFailNoise);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailOther() {
            // Index 21 is the lowest of the SMD failure flags.
            RequestBuilder.ReadScalar((uint)214, 21, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailOther">
          /// <para>
          /// Final SMD-Test: OTHER parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed OTHER measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed OTHER measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailOther(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailOtherStep_1_0 smdFailOther) {
            // Fail is written as 1 at index 21.
            RequestBuilder.WriteScalar((uint)214, 21, 1, FapiParameterType.ClientInput, (Step)smdFailOther);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailPb() {
            // Index 35 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 35, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailPb">
          /// <para>
          /// Final SMD-Test: PB parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed PB measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed PB measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailPb(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailPbStep_1_0 smdFailPb) {
            // Fail is written as 1 at index 35.
            RequestBuilder.WriteScalar((uint)214, 35, 1, FapiParameterType.ClientInput, (Step)smdFailPb);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailRec3() {
            // Index 30 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 30, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailRec3">
          /// <para>
          /// Final SMD-Test: REC3 parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed REC3 measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed REC3 measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailRec3(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailRec3Step_1_0 smdFailRec3) {
            // Fail is written as 1 at index 30.
            RequestBuilder.WriteScalar((uint)214, 30, 1, FapiParameterType.ClientInput, (Step)smdFailRec3);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailTc() {
            // Index 22 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 22, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailTc">
          /// <para>
          /// Final SMD-Test: TC parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed TC measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed TC measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailTc(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailTcStep_1_0 smdFailTc) {
            // Fail is written as 1 at index 22.
            RequestBuilder.WriteScalar((uint)214, 22, 1, FapiParameterType.ClientInput, (Step)smdFailTc);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailTcoil() {
            // Index 36 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 36, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailTcoil">
          /// <para>
          /// Final SMD-Test: TCOIL parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed TCOIL measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed TCOIL measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailTcoil(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailTcoilStep_1_0 smdFailTcoil) {
            // Fail is written as 1 at index 36.
            RequestBuilder.WriteScalar((uint)214, 36, 1, FapiParameterType.ClientInput, (Step)smdFailTcoil);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailThd() {
            // Index 27 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 27, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailThd">
          /// <para>
          /// Final SMD-Test: THD parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed THD measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed THD measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailThd(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailThdStep_1_0 smdFailThd) {
            // Fail is written as 1 at index 27.
            RequestBuilder.WriteScalar((uint)214, 27, 1, FapiParameterType.ClientInput, (Step)smdFailThd);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailVc() {
            // Index 37 is the highest of the SMD failure flags.
            RequestBuilder.ReadScalar((uint)214, 37, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailVc">
          /// <para>
          /// Final SMD-Test: VC parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed VC measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed VC measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailVc(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailVcStep_1_0 smdFailVc) {
            // Fail is written as 1 at index 37.
            RequestBuilder.WriteScalar((uint)214, 37, 1, FapiParameterType.ClientInput, (Step)smdFailVc);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailVmic() {
            // Index 29 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 29, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailVmic">
          /// <para>
          /// Final SMD-Test: VMIC parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed VMIC measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed VMIC measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailVmic(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailVmicStep_1_0 smdFailVmic) {
            // Fail is written as 1 at index 29.
            RequestBuilder.WriteScalar((uint)214, 29, 1, FapiParameterType.ClientInput, (Step)smdFailVmic);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFailWl() {
            // Index 33 is one bit wide.
            RequestBuilder.ReadScalar((uint)214, 33, 1, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFailWl">
          /// <para>
          /// Final SMD-Test: WL parameter failed
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;1,0&gt;
          /// </para>
          /// 
          /// <list type="bullet">
          ///   <listheader><description><c>Step</c></description></listheader>
          /// <item><description><term><c>Fail</c></term><description>failed WL measurement (1)</description></description></item>
          /// <item><description><term><c>Pass</c></term><description>passed WL measurement (0)</description></description></item>
          /// </list>
          /// <para>
          /// The step semantics are ordered: 'Fail' is greater than 'Pass' (Fail > Pass).
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFailWl(FapiAccessLayer.ProductFapiConfiguration.QaParameters.SmdFailWlStep_1_0 smdFailWl) {
            // Fail is written as 1 at index 33.
            RequestBuilder.WriteScalar((uint)214, 33, 1, FapiParameterType.ClientInput, (Step)smdFailWl);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFirstTestDay() {
            // The first-test timestamp sits at indices 104 to 106: year, month and day.
            RequestBuilder.ReadScalar((uint)214, 106, 5, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFirstTestDay">
          /// <para>
          /// Timestamp: day no. of first test
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> day, <c>dataType:</c> ufix&lt;5,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFirstTestDay(double smdFirstTestDay) {
            // 5 bits span 0 to 31, which covers day numbers 1 to 31.
            RequestBuilder.WriteScalar((uint)214, 106, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), smdFirstTestDay);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFirstTestDay">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawSmdFirstTestDay(uint smdFirstTestDay) {
            // The raw day is bounded by the 5-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 106, 5, FapiParameterType.ClientInput, smdFirstTestDay);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFirstTestMonth() {
            // Index 105 is 4 bits wide.
            RequestBuilder.ReadScalar((uint)214, 105, 4, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFirstTestMonth">
          /// <para>
          /// Timestamp: month no. of first test
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> month, <c>dataType:</c> ufix&lt;4,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFirstTestMonth(double smdFirstTestMonth) {
            // 4 bits span 0 to 15, which covers months 1 to 12.
            RequestBuilder.WriteScalar((uint)214, 105, 4, FapiParameterType.ClientInput, new NumberParameter("ufix<4,0>"), smdFirstTestMonth);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFirstTestMonth">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawSmdFirstTestMonth(uint smdFirstTestMonth) {
            // The raw month is bounded by the 4-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 105, 4, FapiParameterType.ClientInput, smdFirstTestMonth);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdFirstTestYear() {
            // Index 104 is 5 bits wide.
            RequestBuilder.ReadScalar((uint)214, 104, 5, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFirstTestYear">
          /// <para>
          /// Timestamp: year no. of first test
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> year, <c>dataType:</c> ufix&lt;5,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdFirstTestYear(double smdFirstTestYear) {
            // Like the other year fields, this one holds 0 to 31.
            RequestBuilder.WriteScalar((uint)214, 104, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), smdFirstTestYear);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdFirstTestYear">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawSmdFirstTestYear(uint smdFirstTestYear) {
            // The raw year is bounded by the 5-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 104, 5, FapiParameterType.ClientInput, smdFirstTestYear);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdPartNumLsb() {
            // The part number is split across index 107 (3 bits) and index 108 (24 bits), so both
            // must be written to store a whole value.
            RequestBuilder.ReadScalar((uint)214, 107, 3, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdPartNumLsb">
          /// <para>
          /// Timestamp: part no. LSB
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;3,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdPartNumLsb(double smdPartNumLsb) {
            // The 3-bit field holds only 0 to 7.
            RequestBuilder.WriteScalar((uint)214, 107, 3, FapiParameterType.ClientInput, new NumberParameter("ufix<3,0>"), smdPartNumLsb);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdPartNumLsb">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawSmdPartNumLsb(uint smdPartNumLsb) {
            // The raw write is bounded by the 3-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 107, 3, FapiParameterType.ClientInput, smdPartNumLsb);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdPartNumMsb() {
            // Index 108 is 24 bits wide and spans 0 to 16777215.
            RequestBuilder.ReadScalar((uint)214, 108, 24, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdPartNumMsb">
          /// <para>
          /// Timestamp: part no. MSB
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> n/a, <c>dataType:</c> ufix&lt;24,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdPartNumMsb(double smdPartNumMsb) {
            // A double carries every 24-bit integer exactly.
            RequestBuilder.WriteScalar((uint)214, 108, 24, FapiParameterType.ClientInput, new NumberParameter("ufix<24,0>"), smdPartNumMsb);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdPartNumMsb">
          /// <c>raw parameter value</c>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetRawSmdPartNumMsb(uint smdPartNumMsb) {
            // The raw write is bounded by the 24-bit width.
            RequestBuilder.WriteRawScalar((uint)214, 108, 24, FapiParameterType.ClientInput, smdPartNumMsb);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          public virtual QaParameters.Communication_1_0 GetSmdReportExpansion() {
            // Index 112 is 7 bits wide and spans 0 to 127.
            RequestBuilder.ReadScalar((uint)214, 112, 7, FapiParameterType.ClientInput);
            return this;
          }

          /// <summary>
          /// <see cref="Communication"/>
          /// </summary>
          /// <param name="smdReportExpansion">
          /// <para>
          /// Timestamp: reserved
          /// </para>
          /// 
          /// <para>
          /// <c>unit:</c> , <c>dataType:</c> ufix&lt;7,0&gt;
          /// </para>
          /// </param>
          public virtual QaParameters.Communication_1_0 SetSmdReportExpansion(double smdReportExpansion) {
            // The width, 7, and the type string "ufix<7,0>" must agree.
            RequestBuilder.WriteScalar((uint)214, 112, 7, FapiParameterType.ClientInput, new NumberParameter("ufix<7,0>"), smdReportExpansion);
            return this;
          }}
    }
}
