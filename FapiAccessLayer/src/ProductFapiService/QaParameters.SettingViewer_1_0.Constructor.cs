/*
 * Builds a view over one FapiRequest by creating 141 parameter accessors in the constructor of the
 * nested SettingViewer_1_0, one per property. Each accessor wraps its own
 * FapiRequestParameterAccessor, which is bound to the same request. Each accessor also gets a
 * NumericFapiParameterID whose first part is 214 and whose type is ClientInput; the second part
 * runs from 0 to 140, and each value is used exactly once. Enumerated fields get a
 * ReadOnlyStepParameterAccessor typed by a step class from ProductFapiConfiguration.QaParameters,
 * fed that class's Steps table and the shared unknown-step callback. Numeric fields get a
 * ReadOnlyNumberParameterAccessor with a NumberParameter format string and no callback.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;

    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

    #region Auto generated code of the setting viewer

    /// <summary>
    /// Sub branch for the feature QaParameters.
    /// </summary>
    public partial class QaParameters : FapiAccessLayer.ProductFapiConfiguration.QaParameters
    {
        /// <summary>
        /// Viewer for the QaParameters, version 1.0.
        /// </summary>
        public partial class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="SettingViewer_1_0"/> class.
            /// </summary>
            /// <param name="unknownStepCallback">The callback to be used if a parameter has an unknown step.</param>
            /// <param name="fapiRequest">The actual request <see cref="FapiRequest"/> this setting viewer should operate on.</param>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Assignments are sorted by property name, not by ID, so the second ID part jumps
                // around (57, 50, 53 and so on). Each statement only builds an object and stores
                // it, so the order carries no meaning. A step accessor combines a request accessor
                // (same request, ID 214/57, the step table), the generic step type and the
                // callback. The generic argument and the Steps table must name the same step
                // class, as they do on every line here; mixing them would pair one field's values
                // with another field's table.
                this.AmplFailAudio = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailAudioStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 57, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailAudioStep_1_0.Steps), unknownStepCallback);
                // The Ampl fail block uses IDs 46 through 62 and mirrors the Smd fail block at 21
                // through 37 with a fixed offset of 25. For example, Calib is 25 for Smd and 50
                // here, Mic is 24 and 49, and Vc is 37 and 62. The offset holds for all seventeen
                // members of both blocks.
                this.AmplFailCalib = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailCalibStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 50, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailCalibStep_1_0.Steps), unknownStepCallback);
                // Every step accessor gets the same unknownStepCallback instance, so one callback
                // serves an unrecognised step from any enumerated field. This constructor never
                // invokes the callback or checks either argument for null; both go straight into
                // the accessors. The base constructor already received them in the order request,
                // callback, which is the reverse of this constructor's parameter order.
                this.AmplFailCurrent = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailCurrentStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 53, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailCurrentStep_1_0.Steps), unknownStepCallback);
                // Gmr appears only in the Smd (26) and Ampl (51) fail blocks. The Final fail block
                // has no Gmr, Vmic or Tc field, so the three fail blocks do not line up one for
                // one.
                this.AmplFailGmr = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailGmrStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 51, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailGmrStep_1_0.Steps), unknownStepCallback);
                this.AmplFailMic = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailMicStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 49, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailMicStep_1_0.Steps), unknownStepCallback);
                // Mic (49) and Mic3 (56) are separate fields with separate step types; neither is
                // derived from the other here.
                this.AmplFailMic3 = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailMic3Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 56, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailMic3Step_1_0.Steps), unknownStepCallback);
                this.AmplFailMicdir = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailMicdirStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 59, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailMicdirStep_1_0.Steps), unknownStepCallback);
                // A new FapiRequestParameterAccessor is created for each field because each
                // carries its own ID and step table; only the FapiRequest itself is common to all
                // of them.
                this.AmplFailNoise = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailNoiseStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 48, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailNoiseStep_1_0.Steps), unknownStepCallback);
                // Other has the lowest ID of its block (46), right after the Ampl status fields
                // end at 45, so all Ampl entries form the unbroken run 38 through 62.
                this.AmplFailOther = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailOtherStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 46, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailOtherStep_1_0.Steps), unknownStepCallback);
                this.AmplFailPb = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailPbStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 60, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailPbStep_1_0.Steps), unknownStepCallback);
                this.AmplFailRec3 = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailRec3Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 55, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailRec3Step_1_0.Steps), unknownStepCallback);
                // Tc (47) and Tcoil (61) are distinct fields despite the similar names. Each has
                // its own step type, and swapping their IDs would make each property read the
                // other's value.
                this.AmplFailTc = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailTcStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 47, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailTcStep_1_0.Steps), unknownStepCallback);
                this.AmplFailTcoil = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailTcoilStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 61, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailTcoilStep_1_0.Steps), unknownStepCallback);
                // Thd is 52 here, 27 for Smd and 83 for Final. Only the Smd and Ampl values differ
                // by the block offset of 25.
                this.AmplFailThd = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailThdStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 52, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailThdStep_1_0.Steps), unknownStepCallback);
                this.AmplFailVc = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailVcStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 62, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailVcStep_1_0.Steps), unknownStepCallback);
                this.AmplFailVmic = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailVmicStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 54, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailVmicStep_1_0.Steps), unknownStepCallback);
                this.AmplFailWl = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplFailWlStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 58, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplFailWlStep_1_0.Steps), unknownStepCallback);
                // Retested is a step field at ID 39 for Ampl, but SmdRetested (9) and
                // FinalRetested (64) are numbers with format ufix<3,0>. Code reading these three
                // properties must handle two different accessor kinds.
                this.AmplRetested = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplRetestedStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 39, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplRetestedStep_1_0.Steps), unknownStepCallback);
                // Test mode is step-typed for Ampl (38) and Smd (8); no Final test mode accessor
                // is built.
                this.AmplTestMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestModeStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 38, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplTestModeStep_1_0.Steps), unknownStepCallback);
                // The Ampl status fields occupy 40 through 45 in the same order as Smd's 11
                // through 16, an offset of 29. That order is IcRetrimmed, DefTestComplete,
                // DefTestPass, LastTestPass, Retest, TestUnfinished. Ampl has no TestNotDefault or
                // MauCalOk field.
                this.AmplTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusDefTestCompleteStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 41, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplTestStatusDefTestCompleteStep_1_0.Steps), unknownStepCallback);
                // DefTestPass (42) and LastTestPass (43) are distinct parameters with distinct
                // step types, even though both describe a pass result.
                this.AmplTestStatusDefTestPass = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusDefTestPassStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 42, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplTestStatusDefTestPassStep_1_0.Steps), unknownStepCallback);
                this.AmplTestStatusIcRetrimmed = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusIcRetrimmedStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 40, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplTestStatusIcRetrimmedStep_1_0.Steps), unknownStepCallback);
                this.AmplTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusLastTestPassStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 43, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplTestStatusLastTestPassStep_1_0.Steps), unknownStepCallback);
                this.AmplTestStatusRetest = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusRetestStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 44, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplTestStatusRetestStep_1_0.Steps), unknownStepCallback);
                // ID 45 closes the Ampl status block, and the Ampl fail block starts at 46.
                this.AmplTestStatusTestUnfinished = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.AmplTestStatusTestUnfinishedStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 45, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.AmplTestStatusTestUnfinishedStep_1_0.Steps), unknownStepCallback);
                // This is the first number accessor in the list. Unlike the step accessors, it
                // takes a NumberParameter built from a format string, and the unknown-step
                // callback is not passed to it. The string ufix<1,0> is shared with IcTestPass and
                // the five SpecialStatus fields.
                this.ChipsetUpgradable = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                // Core has only two status fields, DefTestComplete at 19 and LastTestPass at 20.
                // They sit between the Smd status block (11 to 18) and the Smd fail block (21 to
                // 37).
                this.CoreTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.CoreTestStatusDefTestCompleteStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 19, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.CoreTestStatusDefTestCompleteStep_1_0.Steps), unknownStepCallback);
                this.CoreTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.CoreTestStatusLastTestPassStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 20, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.CoreTestStatusLastTestPassStep_1_0.Steps), unknownStepCallback);
                // FailIcStatus is numeric rather than step-typed, with format ufix<4,0>, the same
                // string the month fields use. For number accessors, the format string is the only
                // per-field setting besides the ID.
                this.FailIcStatus = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                // The Final fail block spans 77 through 95, which is nineteen fields, two more
                // than the Smd and Ampl blocks. Its IDs follow a different order: Audio is 88 here
                // against 32 and 57 in the other blocks. No single offset maps Final fail IDs onto
                // Smd ones.
                this.FinalFailAudio = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailAudioStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 88, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailAudioStep_1_0.Steps), unknownStepCallback);
                // Battery (94) and Ospl (95) close the Final fail block. Together with Fog, Masl
                // and Rtg, they are the fail fields that exist only for Final.
                this.FinalFailBattery = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailBatteryStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 94, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailBatteryStep_1_0.Steps), unknownStepCallback);
                this.FinalFailCalib = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailCalibStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 81, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailCalibStep_1_0.Steps), unknownStepCallback);
                this.FinalFailCurrent = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailCurrentStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 84, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailCurrentStep_1_0.Steps), unknownStepCallback);
                // Fog has a fail field here (78) and a calibration status field,
                // FinalTestStatusFogCalOk (73). They are separate parameters with separate step
                // types.
                this.FinalFailFog = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailFogStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 78, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailFogStep_1_0.Steps), unknownStepCallback);
                this.FinalFailMasl = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailMaslStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 82, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailMaslStep_1_0.Steps), unknownStepCallback);
                this.FinalFailMic = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailMicStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 80, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailMicStep_1_0.Steps), unknownStepCallback);
                this.FinalFailMic3 = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailMic3Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 87, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailMic3Step_1_0.Steps), unknownStepCallback);
                this.FinalFailMicdir = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailMicdirStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 90, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailMicdirStep_1_0.Steps), unknownStepCallback);
                this.FinalFailNoise = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailNoiseStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 79, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailNoiseStep_1_0.Steps), unknownStepCallback);
                this.FinalFailOspl = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailOsplStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 95, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailOsplStep_1_0.Steps), unknownStepCallback);
                // Other opens the Final fail block at 77, right after the Final status block ends
                // at 76 with TcoilCalOk.
                this.FinalFailOther = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailOtherStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 77, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailOtherStep_1_0.Steps), unknownStepCallback);
                this.FinalFailPb = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailPbStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 91, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailPbStep_1_0.Steps), unknownStepCallback);
                this.FinalFailRec3 = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailRec3Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 86, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailRec3Step_1_0.Steps), unknownStepCallback);
                // Rtg (85) and Masl (82) appear only in the Final fail block, on either side of
                // Thd (83) and Current (84).
                this.FinalFailRtg = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailRtgStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 85, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailRtgStep_1_0.Steps), unknownStepCallback);
                this.FinalFailTcoil = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailTcoilStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 92, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailTcoilStep_1_0.Steps), unknownStepCallback);
                this.FinalFailThd = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailThdStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 83, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailThdStep_1_0.Steps), unknownStepCallback);
                this.FinalFailVc = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailVcStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 93, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailVcStep_1_0.Steps), unknownStepCallback);
                this.FinalFailWl = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalFailWlStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 89, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalFailWlStep_1_0.Steps), unknownStepCallback);
                // The part number is split across two accessors: Lsb at 120 with format ufix<3,0>
                // and Msb at 121 with ufix<24,0>. This constructor builds each half on its own and
                // does nothing to join them, so a caller needing the whole value must read both.
                this.FinalPartNumLsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 120, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                this.FinalPartNumMsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 121, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                // ID 64 sits between FinalTestExpansion (63) and the Final status block (65
                // onward). This means the Final entries start at 63, right after the Ampl block
                // ends at 62.
                this.FinalRetested = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 64, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                // The Final time fields use IDs 122 through 128 in the order hour, minute, second,
                // station, year, month, day. They use the same format strings as their Smd
                // counterparts: ufix<5,0> for year, day and hour, ufix<4,0> for month, and
                // ufix<6,0> for minute and second. Each part is a separate accessor, and no date
                // is assembled here.
                this.FinalTestDay = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 128, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // Expansion fields differ in format. FinalTestExpansion and SmdTestExpansion use
                // ufix<9,0>, IcTestExpansion uses ufix<18,0>, LotNumExpansion uses ufix<17,0> and
                // SmdReportExpansion uses ufix<7,0>. A copied line must have its format string
                // changed along with its ID.
                this.FinalTestExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 63, FapiParameterType.ClientInput), new NumberParameter("ufix<9,0>")));
                this.FinalTestHour = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 122, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                this.FinalTestMin = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 123, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                this.FinalTestMonth = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 127, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                // The PC name comes as two accessors, PcName at 130 and PcNameLsb at 129, both
                // ufix<24,0>. As with the part number pair at 120 and 121, the Lsb half has the
                // lower ID. Nothing here combines the halves.
                this.FinalTestPcName = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 130, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                this.FinalTestPcNameLsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 129, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                this.FinalTestSec = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 124, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                // Station uses ufix<8,0>, the same format as PcbVendor and SmdTestStation, and
                // sits at 125 between second (124) and year (126).
                this.FinalTestStation = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 125, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                // The Final status block, 65 through 76, repeats the eight Smd status fields at 11
                // through 18 with an offset of 54. For example, DefTestComplete 12 becomes 66 and
                // MauCalOk 18 becomes 72. The block then adds FogCalOk, WlCalOk, InpCalOk and
                // TcoilCalOk at 73 through 76.
                this.FinalTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusDefTestCompleteStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 66, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusDefTestCompleteStep_1_0.Steps), unknownStepCallback);
                this.FinalTestStatusDefTestPass = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusDefTestPassStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 67, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusDefTestPassStep_1_0.Steps), unknownStepCallback);
                this.FinalTestStatusFogCalOk = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusFogCalOkStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 73, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusFogCalOkStep_1_0.Steps), unknownStepCallback);
                this.FinalTestStatusIcRetrimmed = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusIcRetrimmedStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 65, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusIcRetrimmedStep_1_0.Steps), unknownStepCallback);
                this.FinalTestStatusInpCalOk = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusInpCalOkStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 75, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusInpCalOkStep_1_0.Steps), unknownStepCallback);
                this.FinalTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusLastTestPassStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 68, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusLastTestPassStep_1_0.Steps), unknownStepCallback);
                this.FinalTestStatusMauCalOk = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusMauCalOkStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 72, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusMauCalOkStep_1_0.Steps), unknownStepCallback);
                this.FinalTestStatusRetest = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusRetestStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 69, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusRetestStep_1_0.Steps), unknownStepCallback);
                this.FinalTestStatusTcoilCalOk = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusTcoilCalOkStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 76, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusTcoilCalOkStep_1_0.Steps), unknownStepCallback);
                // TestNotDefault appears in the Smd (17) and Final (71) status blocks. Ampl has
                // only the neighbouring TestUnfinished.
                this.FinalTestStatusTestNotDefault = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusTestNotDefaultStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 71, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusTestNotDefaultStep_1_0.Steps), unknownStepCallback);
                this.FinalTestStatusTestUnfinished = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusTestUnfinishedStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 70, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusTestUnfinishedStep_1_0.Steps), unknownStepCallback);
                this.FinalTestStatusWlCalOk = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.FinalTestStatusWlCalOkStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 74, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.FinalTestStatusWlCalOkStep_1_0.Steps), unknownStepCallback);
                // Year (126) appears here only because of the alphabetical sort. Reordering these
                // statements changes nothing as long as each property still gets exactly one
                // accessor.
                this.FinalTestYear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 126, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // Vendor is step-typed for the hybrid code (102) but numeric with ufix<8,0> for
                // the PCB (96). The two vendor properties therefore expose different accessor
                // kinds.
                this.HybCodeVendor = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.HybCodeVendorStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 102, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.HybCodeVendorStep_1_0.Steps), unknownStepCallback);
                // The HybCode fields occupy 100 through 103 as year, week, vendor, version. The
                // PCB fields at 96 through 99 run vendor, month, year, version, so the two groups
                // differ in order and in using week versus month.
                this.HybCodeVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 103, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // Week uses ufix<6,0>, the same string as the minute and second fields, not the
                // ufix<4,0> used for months.
                this.HybCodeWeek = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 101, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                this.HybCodeYear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 100, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                this.IcTestExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 7, FapiParameterType.ClientInput), new NumberParameter("ufix<18,0>")));
                // IcTestPass (4) is a number with ufix<1,0>, while the other pass fields, such as
                // SmdTestStatusDefTestPass, are step-typed. Changing one kind to the other changes
                // the property's accessor type.
                this.IcTestPass = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 4, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                // ID 0 is the lowest second part used. IDs 0 through 7 hold lot, sub-lot, lot
                // expansion, work order, IC pass, chipset, IC fail status and IC expansion, and 8
                // starts the Smd entries.
                this.LotNum = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 0, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                this.LotNumExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 2, FapiParameterType.ClientInput), new NumberParameter("ufix<17,0>")));
                this.PcbMonth = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 97, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                this.PcbVendor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 96, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                this.PcbVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 99, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // Every year field (PCB, HybCode, Smd first test, Smd test and Final test) uses
                // ufix<5,0>, as do both version fields.
                this.PcbYear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 98, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // The Smd fail block spans 21 through 37 in the order Other, Tc, Noise, Mic,
                // Calib, Gmr, Thd, Current, Vmic, Rec3, Mic3, Audio, Wl, Micdir, Pb, Tcoil, Vc.
                // The Ampl block follows the same order 25 IDs higher.
                this.SmdFailAudio = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailAudioStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 32, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailAudioStep_1_0.Steps), unknownStepCallback);
                this.SmdFailCalib = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailCalibStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 25, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailCalibStep_1_0.Steps), unknownStepCallback);
                this.SmdFailCurrent = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailCurrentStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 28, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailCurrentStep_1_0.Steps), unknownStepCallback);
                this.SmdFailGmr = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailGmrStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 26, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailGmrStep_1_0.Steps), unknownStepCallback);
                this.SmdFailMic = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailMicStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 24, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailMicStep_1_0.Steps), unknownStepCallback);
                this.SmdFailMic3 = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailMic3Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 31, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailMic3Step_1_0.Steps), unknownStepCallback);
                this.SmdFailMicdir = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailMicdirStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 34, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailMicdirStep_1_0.Steps), unknownStepCallback);
                this.SmdFailNoise = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailNoiseStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 23, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailNoiseStep_1_0.Steps), unknownStepCallback);
                this.SmdFailOther = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailOtherStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 21, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailOtherStep_1_0.Steps), unknownStepCallback);
                this.SmdFailPb = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailPbStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 35, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailPbStep_1_0.Steps), unknownStepCallback);
                this.SmdFailRec3 = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailRec3Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 30, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailRec3Step_1_0.Steps), unknownStepCallback);
                this.SmdFailTc = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailTcStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 22, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailTcStep_1_0.Steps), unknownStepCallback);
                this.SmdFailTcoil = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailTcoilStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 36, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailTcoilStep_1_0.Steps), unknownStepCallback);
                this.SmdFailThd = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailThdStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 27, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailThdStep_1_0.Steps), unknownStepCallback);
                this.SmdFailVc = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailVcStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 37, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailVcStep_1_0.Steps), unknownStepCallback);
                this.SmdFailVmic = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailVmicStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 29, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailVmicStep_1_0.Steps), unknownStepCallback);
                this.SmdFailWl = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdFailWlStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 33, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdFailWlStep_1_0.Steps), unknownStepCallback);
                // The first-test date has its own IDs: year 104, month 105, day 106. These are
                // separate from SmdTestYear, SmdTestMonth and SmdTestDay at 115 through 117, and
                // the first-test date has no time-of-day fields. Both dates use the same format
                // strings.
                this.SmdFirstTestDay = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 106, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                this.SmdFirstTestMonth = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 105, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                this.SmdFirstTestYear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 104, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // As with the Final part number at 120 and 121, the Smd part number comes in two
                // halves: Lsb 107 with ufix<3,0> and Msb 108 with ufix<24,0>. The two halves are
                // read independently.
                this.SmdPartNumLsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 107, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                this.SmdPartNumMsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 108, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                // ID 112 falls between the Smd time fields (109 to 111) and SmdSerialNum (113).
                // Its format, ufix<7,0>, matches SubLotNum.
                this.SmdReportExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 112, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // This Retested field is a number at ID 9, unlike AmplRetested, which is
                // step-typed.
                this.SmdRetested = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 9, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                // Only Smd has a serial number field. ufix<24,0> has the largest parameter of any
                // format string here and is shared with the lot, work order, part number Msb and
                // PC name fields.
                this.SmdSerialNum = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 113, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                // The Smd time fields are not next to its date fields. Hour, minute and second sit
                // at 109 to 111; then come report expansion 112, serial 113 and station 114,
                // before year, month and day at 115 to 117. The Final equivalents at 122 to 128
                // have no such gap.
                this.SmdTestDay = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 117, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                this.SmdTestExpansion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 10, FapiParameterType.ClientInput), new NumberParameter("ufix<9,0>")));
                this.SmdTestHour = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 109, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                this.SmdTestMin = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 110, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                // ID 8 puts test mode first among the Smd fields, ahead of SmdRetested (9) and
                // SmdTestExpansion (10).
                this.SmdTestMode = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestModeStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 8, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdTestModeStep_1_0.Steps), unknownStepCallback);
                this.SmdTestMonth = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 116, FapiParameterType.ClientInput), new NumberParameter("ufix<4,0>")));
                this.SmdTestPcName = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 119, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                this.SmdTestPcNameLsb = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 118, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
                this.SmdTestSec = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 111, FapiParameterType.ClientInput), new NumberParameter("ufix<6,0>")));
                this.SmdTestStation = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 114, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                // The Smd status block, 11 to 18, holds the full set of eight fields. Final
                // mirrors this set at offset 54, and Ampl mirrors its first six at offset 29.
                this.SmdTestStatusDefTestComplete = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusDefTestCompleteStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 12, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdTestStatusDefTestCompleteStep_1_0.Steps), unknownStepCallback);
                this.SmdTestStatusDefTestPass = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusDefTestPassStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 13, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdTestStatusDefTestPassStep_1_0.Steps), unknownStepCallback);
                this.SmdTestStatusIcRetrimmed = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusIcRetrimmedStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 11, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdTestStatusIcRetrimmedStep_1_0.Steps), unknownStepCallback);
                this.SmdTestStatusLastTestPass = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusLastTestPassStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 14, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdTestStatusLastTestPassStep_1_0.Steps), unknownStepCallback);
                // MauCalOk (18) is the only calibration status field on the Smd side; Final has it
                // at 72 alongside four more.
                this.SmdTestStatusMauCalOk = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusMauCalOkStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 18, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdTestStatusMauCalOkStep_1_0.Steps), unknownStepCallback);
                this.SmdTestStatusRetest = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusRetestStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 15, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdTestStatusRetestStep_1_0.Steps), unknownStepCallback);
                this.SmdTestStatusTestNotDefault = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusTestNotDefaultStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 17, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdTestStatusTestNotDefaultStep_1_0.Steps), unknownStepCallback);
                this.SmdTestStatusTestUnfinished = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.QaParameters.SmdTestStatusTestUnfinishedStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 16, FapiParameterType.ClientInput), ProductFapiConfiguration.QaParameters.SmdTestStatusTestUnfinishedStep_1_0.Steps), unknownStepCallback);
                this.SmdTestYear = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 115, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // The Special fields come in two sets: values at 131 through 135 with ufix<3,0>,
                // and statuses at 136 through 140 with ufix<1,0>. Both sets follow the order
                // Process, RawMaterial, Smd, Ampl, Final.
                this.SpecialAmpl = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 134, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                this.SpecialFinal = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 135, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                this.SpecialProcess = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 131, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                this.SpecialRawMaterial = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 132, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                this.SpecialSmd = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 133, FapiParameterType.ClientInput), new NumberParameter("ufix<3,0>")));
                // Each status field sits exactly five IDs above its value field. For example,
                // SpecialAmpl is 134 and SpecialStatusAmpl is 139; SpecialProcess is 131 and
                // SpecialStatusProcess is 136.
                this.SpecialStatusAmpl = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 139, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                this.SpecialStatusFinal = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 140, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                this.SpecialStatusProcess = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 136, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                this.SpecialStatusRawMaterial = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 137, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                this.SpecialStatusSmd = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 138, FapiParameterType.ClientInput), new NumberParameter("ufix<1,0>")));
                // SubLotNum (1) and LotNum (0) are separate accessors with formats ufix<7,0> and
                // ufix<24,0>, and nothing here combines them.
                this.SubLotNum = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<7,0>")));
                // After this last assignment every property holds an accessor. Second parts 0
                // through 140 are all in use, each once, so an added accessor needs a value
                // outside that range; otherwise two properties would read the same parameter.
                this.WorkOrderNum = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(214, 3, FapiParameterType.ClientInput), new NumberParameter("ufix<24,0>")));
            }
        }
    }

    #endregion
}
