/*
 * Describes version 4.0 of service 212, named MiBitErrorRateTest, to the FAPI framework in three
 * matching forms: static parameter identifiers, a fluent request builder and a read-only viewer.
 * Parameters_4_0 and Commands_4_0 hold identifiers and a prebuilt command payload for callers that
 * assemble requests themselves. Communication_4_0 turns each call into a read, write or command
 * entry on the injected IFapiRequestBuilder and returns itself, so calls can be chained.
 * SettingViewer_4_0 wraps a FapiRequest with accessors that decode each parameter through the same
 * index, parameter type and number format. Every index, bit width and format string is repeated
 * across these sections, so a change to one must be made in all of them.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Derives from the configuration type of the same name, whose McuDummyLoadReductionStep_4_0
    /// and other *Step_4_0 members supply the step types and Steps lists used by the enumerated
    /// parameters below.
    /// </summary>
    public class MiBitErrorRateTest : ProductFapiConfiguration.MiBitErrorRateTest
    {
        /// <summary>
        /// Adds nothing to the base construction; the static and nested members below are used
        /// without an instance.
        /// </summary>
        public MiBitErrorRateTest()
        {
        }

        /// <summary>
        /// Identifies the service by name, numeric ID 212 and version 4.0; the same name and ID
        /// appear in every parameter ID below and in both ImplementsService attributes, so they
        /// must change together.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("MiBitErrorRateTest", 212, new Version(4, 0));

        /// <summary>
        /// A parameter is identified by the pair of index and FapiParameterType, not by the index
        /// alone: index 2 is AcceptableBerSlave as a ProductInput but MiBerTestResult as a
        /// ClientOutputStatus. Each entry also pairs its numeric ID with a named ID built from the
        /// service name and the parameter name.
        /// </summary>
        public static class Parameters_4_0
        {
            public static readonly FapiParameter AcceptableBerMaster = new FapiParameter(new NumericFapiParameterID(212, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerMaster"));
            public static readonly FapiParameter AcceptableBerSlave = new FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerSlave"));
            public static readonly FapiParameter FelixWirelessFrTrimOffset = new FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "FelixWirelessFrTrimOffset"));
            /// <summary>
            /// McuDummyLoadReduction and MiBerTestDevice are the only ClientInput parameters, at
            /// indices 4 and 5, which the ProductInput entries leave unused.
            /// </summary>
            public static readonly FapiParameter McuDummyLoadReduction = new FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "McuDummyLoadReduction"));
            public static readonly FapiParameter MiBerTestDevice = new FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestDevice"));
            /// <summary>
            /// The seven ClientOutputStatus entries use indices 0 to 6 and have no setters in
            /// Communication_4_0; they can only be read.
            /// </summary>
            public static readonly FapiParameter MiBerTestLocalBer = new FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestLocalBer"));
            public static readonly FapiParameter MiBerTestRemoteBer = new FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestRemoteBer"));
            public static readonly FapiParameter MiBerTestResult = new FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestResult"));
            public static readonly FapiParameter MiBerTestTrimSuccess = new FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimSuccess"));
            public static readonly FapiParameter MiBerTestTrimValueF0 = new FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueF0"));
            public static readonly FapiParameter MiBerTestTrimValueFm = new FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFm"));
            public static readonly FapiParameter MiBerTestTrimValueFp = new FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFp"));
            /// <summary>
            /// Indices 8 and 7 are the two vector parameters; Communication_4_0 reaches them
            /// through the vector calls rather than the scalar ones.
            /// </summary>
            public static readonly FapiParameter MiWlsReceiverFilterCoeff = new FapiParameter(new NumericFapiParameterID(212, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsReceiverFilterCoeff"));
            public static readonly FapiParameter MiWlsTransmitterFilterCoeff = new FapiParameter(new NumericFapiParameterID(212, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsTransmitterFilterCoeff"));
            public static readonly FapiParameter ResonanceCircuitQuality = new FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "ResonanceCircuitQuality"));
            public static readonly FapiParameter SyncPulseTreshold = new FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "SyncPulseTreshold"));
            public static readonly FapiParameter TinnitusGainShape = new FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "TinnitusGainShape"));
        }

        /// <summary>
        /// Builds command payloads without sending them, for callers that place the command into a
        /// request themselves.
        /// </summary>
        public static class Commands_4_0
        {
            /// <summary>
            /// Returns command ID 212/0 paired with one 24-bit argument holding the frame number
            /// converted to its raw ufix&lt;24,0&gt; form. Twenty-four bits hold raw values from 0
            /// to 16,777,215; how fractions or larger input are handled is left to
            /// ConvertDoubleToRawValue.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestCommand(double miBerTestFramenumber)
            {
                // This encoding is repeated in SendTriggerMiBerTestCommand; both places must use
                // the same format string and the same width of 24.
                var parameter_TriggerMiBerTestCommand = new FapiCommandParameters(
                    new BinaryArgument(/*fapiScalarType: ufix<24,0> */new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24));
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(212, 0), parameter_TriggerMiBerTestCommand);
            }
        }

        /// <summary>
        /// The attribute's name, ID and version repeat those in Service. Methods of this class
        /// return no values: each only appends one read, write or command to RequestBuilder and
        /// returns this, so several operations can be chained in one expression.
        /// </summary>
        [ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiCommunication
        {
            /// <summary>
            /// The builder is handed to FapiCommunication and reached below through its
            /// RequestBuilder member.
            /// </summary>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

#region Scalars
            /// <summary>
            /// Scalar calls pass service ID, parameter index, width and parameter type; the width,
            /// 24 here, equals the first figure of the ufix&lt;24,23&gt; format used by the typed
            /// setter and by the viewer.
            /// </summary>
            public virtual Communication_4_0 GetAcceptableBerMaster()
            {
                RequestBuilder.ReadScalar(212, 9, 24, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Raw setters hand the uint to WriteRawScalar with no number format, so the caller
            /// supplies an already encoded value; the typed setter below instead takes a double and
            /// passes the ufix&lt;24,23&gt; format for conversion.
            /// </summary>
            public virtual Communication_4_0 SetRawAcceptableBerMaster(uint acceptableBerMaster)
            {
                RequestBuilder.WriteRawScalar(212, 9, 24, FapiParameterType.ProductInput, acceptableBerMaster);
                return this;
            }

            public virtual Communication_4_0 SetAcceptableBerMaster(double acceptableBerMaster)
            {
                RequestBuilder.WriteScalar(212, 9, 24, FapiParameterType.ProductInput, /*fapiScalarType: ufix<24,23> */new NumberParameter("ufix<24,23>"), acceptableBerMaster);
                return this;
            }

            /// <summary>
            /// AcceptableBerSlave sits at index 2 with the same 24-bit ufix&lt;24,23&gt; format as
            /// the master value at index 9.
            /// </summary>
            public virtual Communication_4_0 GetAcceptableBerSlave()
            {
                RequestBuilder.ReadScalar(212, 2, 24, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 SetRawAcceptableBerSlave(uint acceptableBerSlave)
            {
                RequestBuilder.WriteRawScalar(212, 2, 24, FapiParameterType.ProductInput, acceptableBerSlave);
                return this;
            }

            public virtual Communication_4_0 SetAcceptableBerSlave(double acceptableBerSlave)
            {
                RequestBuilder.WriteScalar(212, 2, 24, FapiParameterType.ProductInput, /*fapiScalarType: ufix<24,23> */new NumberParameter("ufix<24,23>"), acceptableBerSlave);
                return this;
            }

            /// <summary>
            /// FelixWirelessFrTrimOffset is 6 bits wide and is the only format in this service
            /// written fix rather than ufix, so its typed setter and its viewer accessor both use
            /// fix&lt;6,0&gt;.
            /// </summary>
            public virtual Communication_4_0 GetFelixWirelessFrTrimOffset()
            {
                RequestBuilder.ReadScalar(212, 3, 6, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
            {
                RequestBuilder.WriteRawScalar(212, 3, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
                return this;
            }

            public virtual Communication_4_0 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
            {
                RequestBuilder.WriteScalar(212, 3, 6, FapiParameterType.ProductInput, /*fapiScalarType: fix<6,0> */new NumberParameter("fix<6,0>"), felixWirelessFrTrimOffset);
                return this;
            }

            /// <summary>
            /// Enumerated parameters have a getter and a step setter but no raw or double setter; a
            /// width of 4 bits, as here, allows at most 16 raw codes.
            /// </summary>
            public virtual Communication_4_0 GetMcuDummyLoadReduction()
            {
                RequestBuilder.ReadScalar(212, 4, 4, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_4_0 SetMcuDummyLoadReduction(ProductFapiConfiguration.MiBitErrorRateTest.McuDummyLoadReductionStep_4_0 mcuDummyLoadReduction)
            {
                // WriteScalar receives the step object itself and no number format, unlike the
                // double setters.
                RequestBuilder.WriteScalar(212, 4, 4, FapiParameterType.ClientInput, mcuDummyLoadReduction);
                return this;
            }

            /// <summary>
            /// MiBerTestDevice is a 2-bit ClientInput step, so at most four raw codes exist for it.
            /// </summary>
            public virtual Communication_4_0 GetMiBerTestDevice()
            {
                RequestBuilder.ReadScalar(212, 5, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_4_0 SetMiBerTestDevice(ProductFapiConfiguration.MiBitErrorRateTest.MiBerTestDeviceStep_4_0 miBerTestDevice)
            {
                RequestBuilder.WriteScalar(212, 5, 2, FapiParameterType.ClientInput, miBerTestDevice);
                return this;
            }

            /// <summary>
            /// The two Ber status values are 24 bits wide and the viewer decodes them with
            /// ufix&lt;24,23&gt;, the same format as the acceptable-Ber inputs at indices 9 and 2.
            /// </summary>
            public virtual Communication_4_0 GetMiBerTestLocalBer()
            {
                RequestBuilder.ReadScalar(212, 1, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetMiBerTestRemoteBer()
            {
                RequestBuilder.ReadScalar(212, 0, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetMiBerTestResult()
            {
                // MiBerTestResult is 2 bits and MiBerTestTrimSuccess 1 bit, giving four and two
                // raw codes; the viewer maps both through their step lists.
                RequestBuilder.ReadScalar(212, 2, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetMiBerTestTrimSuccess()
            {
                RequestBuilder.ReadScalar(212, 3, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The trim values differ in width: F0 is read as 9 bits, matching ufix&lt;9,0&gt; in
            /// the viewer, while Fm and Fp are read as 6 bits, matching ufix&lt;6,0&gt;.
            /// </summary>
            public virtual Communication_4_0 GetMiBerTestTrimValueF0()
            {
                RequestBuilder.ReadScalar(212, 6, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetMiBerTestTrimValueFm()
            {
                RequestBuilder.ReadScalar(212, 4, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_4_0 GetMiBerTestTrimValueFp()
            {
                RequestBuilder.ReadScalar(212, 5, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// ResonanceCircuitQuality, SyncPulseTreshold and TinnitusGainShape are ProductInput
            /// steps at indices 0, 1 and 6, with widths of 2, 2 and 3 bits.
            /// </summary>
            public virtual Communication_4_0 GetResonanceCircuitQuality()
            {
                RequestBuilder.ReadScalar(212, 0, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 SetResonanceCircuitQuality(ProductFapiConfiguration.MiBitErrorRateTest.ResonanceCircuitQualityStep_4_0 resonanceCircuitQuality)
            {
                RequestBuilder.WriteScalar(212, 0, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
                return this;
            }

            public virtual Communication_4_0 GetSyncPulseTreshold()
            {
                RequestBuilder.ReadScalar(212, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 SetSyncPulseTreshold(ProductFapiConfiguration.MiBitErrorRateTest.SyncPulseTresholdStep_4_0 syncPulseTreshold)
            {
                RequestBuilder.WriteScalar(212, 1, 2, FapiParameterType.ProductInput, syncPulseTreshold);
                return this;
            }

            public virtual Communication_4_0 GetTinnitusGainShape()
            {
                RequestBuilder.ReadScalar(212, 6, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 SetTinnitusGainShape(ProductFapiConfiguration.MiBitErrorRateTest.TinnitusGainShapeStep_4_0 tinnitusGainShape)
            {
                RequestBuilder.WriteScalar(212, 6, 3, FapiParameterType.ProductInput, tinnitusGainShape);
                return this;
            }

#endregion

#region Vectors
            /// <summary>
            /// Reads the whole receiver vector: index 8, 8-bit elements, and 32 as the fourth
            /// argument, a figure every receiver call passes except the two whole-vector writes.
            /// </summary>
            public virtual Communication_4_0 GetMiWlsReceiverFilterCoeff()
            {
                RequestBuilder.ReadVector(212, 8, 8, 32, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Reads one element chosen by vectorID; vectorID is not checked against any range
            /// here.
            /// </summary>
            public virtual Communication_4_0 GetMiWlsReceiverFilterCoeff(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Whole-vector writes take any sequence and pass no element count, so the sequence's
            /// length is not compared with 32 here.
            /// </summary>
            public virtual Communication_4_0 SetRawMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteRawVector(212, 8, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// Each double is converted with the ufix&lt;8,0&gt; format, matching the 8-bit element
            /// width.
            /// </summary>
            public virtual Communication_4_0 SetMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteVector(212, 8, 8, FapiParameterType.ProductInput, /*fapiScalarType: ufix<8,0> */new NumberParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// Element writes pass the 32 and the vectorID in the same positions as the element
            /// read.
            /// </summary>
            public virtual Communication_4_0 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteRawVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
                return this;
            }

            public virtual Communication_4_0 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
            {
                RequestBuilder.WriteVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput, /*fapiScalarType: ufix<8,0> */new NumberParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
                return this;
            }

            /// <summary>
            /// The transmitter vector at index 7 follows the same pattern with 8-bit elements but
            /// passes 15 where the receiver vector passes 32; keep the two figures apart when
            /// editing.
            /// </summary>
            public virtual Communication_4_0 GetMiWlsTransmitterFilterCoeff()
            {
                RequestBuilder.ReadVector(212, 7, 8, 15, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 GetMiWlsTransmitterFilterCoeff(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_4_0 SetRawMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteRawVector(212, 7, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
                return this;
            }

            public virtual Communication_4_0 SetMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteVector(212, 7, 8, FapiParameterType.ProductInput, /*fapiScalarType: ufix<8,0> */new NumberParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
                return this;
            }

            public virtual Communication_4_0 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
            {
                // This 15 must match the one in the transmitter reads above.
                RequestBuilder.WriteRawVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
                return this;
            }

            public virtual Communication_4_0 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
            {
                RequestBuilder.WriteVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput, /*fapiScalarType: ufix<8,0> */new NumberParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
                return this;
            }

#endregion

#region Commands
            /// <summary>
            /// Queues command 212/0 on the builder with the same 24-bit frame-number argument that
            /// Commands_4_0 builds, and returns this like the reads and writes.
            /// </summary>
            public virtual Communication_4_0 SendTriggerMiBerTestCommand(double miBerTestFramenumber)
            {
                var parameter_TriggerMiBerTestCommand = new FapiCommandParameters(
                    new BinaryArgument(/*fapiScalarType: ufix<24,0> */new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24));
                RequestBuilder.SendCommand(212, 0, parameter_TriggerMiBerTestCommand);
                return this;
            }

#endregion
        }

        /// <summary>
        /// Exposes one read-only accessor per parameter plus one for the command, all decoding
        /// values from the FapiRequest given at construction; the attribute ties it to the same
        /// service name, ID and version as Communication_4_0.
        /// </summary>
        [ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback before the request but passes them to the base in the opposite
            /// order; the callback is also handed to every step accessor.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // All accessors are built once here, and nothing else in this class assigns the
                // private setters; each wraps the request with an ID and a format or step list
                // that must match Communication_4_0, e.g. index 9, ProductInput and ufix<24,23>
                // for AcceptableBerMaster.
                AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 9, FapiParameterType.ProductInput), new NumberParameter("ufix<24,23>")));
                AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new NumberParameter("ufix<24,23>")));
                FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new NumberParameter("fix<6,0>")));
                // Step accessors receive their type's Steps list and the unknown-step callback;
                // number accessors receive a NumberParameter format instead and no callback.
                McuDummyLoadReduction = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.McuDummyLoadReductionStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientInput), ProductFapiConfiguration.MiBitErrorRateTest.McuDummyLoadReductionStep_4_0.Steps), unknownStepCallback);
                MiBerTestDevice = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.MiBerTestDeviceStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientInput), ProductFapiConfiguration.MiBitErrorRateTest.MiBerTestDeviceStep_4_0.Steps), unknownStepCallback);
                MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,23>")));
                MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,23>")));
                MiBerTestResult = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.MiBerTestResultStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.MiBitErrorRateTest.MiBerTestResultStep_4_0.Steps), unknownStepCallback);
                MiBerTestTrimSuccess = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), ProductFapiConfiguration.MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_0.Steps), unknownStepCallback);
                // The trim-value formats appear only in the viewer; their widths, 9 and 6, match
                // the widths read in Communication_4_0.
                MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<9,0>")));
                MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));
                MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));
                // Vector accessors are given the element format ufix<8,0> and no length; the
                // figures 32 and 15 appear only in Communication_4_0.
                MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 8, FapiParameterType.ProductInput), new NumberParameter("ufix<8,0>")));
                MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 7, FapiParameterType.ProductInput), new NumberParameter("ufix<8,0>")));
                ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.ResonanceCircuitQualityStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), ProductFapiConfiguration.MiBitErrorRateTest.ResonanceCircuitQualityStep_4_0.Steps), unknownStepCallback);
                SyncPulseTreshold = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.SyncPulseTresholdStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), ProductFapiConfiguration.MiBitErrorRateTest.SyncPulseTresholdStep_4_0.Steps), unknownStepCallback);
                TinnitusGainShape = new ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.TinnitusGainShapeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), ProductFapiConfiguration.MiBitErrorRateTest.TinnitusGainShapeStep_4_0.Steps), unknownStepCallback);
                // The command accessor uses index 0 with FapiParameterType.Command and no format,
                // so the 24-bit frame-number encoding is not described here.
                TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.Command)));
            }

#region Scalars

            /// <summary>
            /// Each property only returns the accessor created in the constructor; like the
            /// Communication_4_0 methods, all are virtual.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.McuDummyLoadReductionStep_4_0> McuDummyLoadReduction { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.MiBerTestDeviceStep_4_0> MiBerTestDevice { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.MiBerTestResultStep_4_0> MiBerTestResult { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.MiBerTestTrimSuccessStep_4_0> MiBerTestTrimSuccess { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; private set; }

            public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.ResonanceCircuitQualityStep_4_0> ResonanceCircuitQuality { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.SyncPulseTresholdStep_4_0> SyncPulseTreshold { get; private set; }

            public virtual ReadOnlyStepParameterAccessor<ProductFapiConfiguration.MiBitErrorRateTest.TinnitusGainShapeStep_4_0> TinnitusGainShape { get; private set; }

#endregion

#region Vectors

            /// <summary>
            /// Each vector accessor covers the whole vector at its index, 8 for receiver and 7 for
            /// transmitter coefficients.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; private set; }

            public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; private set; }

#endregion

#region Commands

            /// <summary>
            /// Refers to the same command 212/0 that SendTriggerMiBerTestCommand queues and
            /// Commands_4_0 builds.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; private set; }

#endregion
        }
    }
}
