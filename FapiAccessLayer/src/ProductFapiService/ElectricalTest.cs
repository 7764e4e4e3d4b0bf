/*
 * Describes service 210, "ElectricalTest", in two versions, 2.0 and 3.0, through four groups of
 * nested types per version. The Parameters and Commands classes hold static descriptors that pair
 * numeric IDs with names. The Communication classes turn fluent method calls into reads, writes
 * and commands on an injected IFapiRequestBuilder. The SettingViewer classes wrap one FapiRequest
 * in typed read-only accessors. Each group repeats the same IDs as literals instead of sharing
 * them, so an ID or width changed in one place has to be changed by hand in the matching entries
 * of every other group.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Derives from the configuration class of the same simple name. Inside this class,
    /// "ElectricalTest" means this class, so the base type and the step types are written with
    /// ProductFapiConfiguration in front. The step types that are not qualified, such as
    /// ActiveFwModeStep_2_0.Steps, resolve through this inheritance.
    /// </summary>
    public class ElectricalTest : FapiAccessLayer.ProductFapiConfiguration.ElectricalTest
    {
        /// <summary>
        /// The current service descriptor: the name "ElectricalTest", the service ID 210 that every
        /// numeric ID below uses, and version 3.0. These match the ImplementsService attributes on
        /// the 3.0 classes. A change to the ID here does not reach the literal 210s elsewhere in
        /// the class.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("ElectricalTest", 210, new Version("3.0"));

        #region Access to the Parameters of service version 2.0

        /// <summary>
        /// The Obsolete attribute makes the compiler warn wherever version 2.0 members are
        /// referenced. It does not block their use, so callers can still build against 2.0 while
        /// they move to 3.0.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_2_0
        {
            /// <summary>
            /// Each descriptor joins a numeric ID (service 210, parameter number, parameter type)
            /// to a named ID (service name, parameter name). The two forms describe the same
            /// parameter, so either one can be used to look it up.
            /// </summary>
            public static readonly FapiParameter ActiveFwMode = new FapiParameter(new NumericFapiParameterID(210, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","ActiveFwMode"));

            public static readonly FapiParameter ArdPinValue = new FapiParameter(new NumericFapiParameterID(210, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","ArdPinValue"));

            public static readonly FapiParameter FelixUserControlPadValue = new FapiParameter(new NumericFapiParameterID(210, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","FelixUserControlPadValue"));

            /// <summary>
            /// Parameter number 0 with type ClientOutputStatus. TestConfiguration below also uses
            /// number 0 but with type ClientInput. The number alone does not identify a parameter;
            /// the type has to be compared as well.
            /// </summary>
            public static readonly FapiParameter HiFirmwareReady = new FapiParameter(new NumericFapiParameterID(210, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","HiFirmwareReady"));

            public static readonly FapiParameter LevelMeterMicFVector = new FapiParameter(new NumericFapiParameterID(210, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","LevelMeterMicFVector"));

            public static readonly FapiParameter LevelMeterMicRVector = new FapiParameter(new NumericFapiParameterID(210, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","LevelMeterMicRVector"));

            public static readonly FapiParameter MiWlsFMinusFrequency = new FapiParameter(new NumericFapiParameterID(210, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","MiWlsFMinusFrequency"));

            public static readonly FapiParameter MiWlsFPlusFrequency = new FapiParameter(new NumericFapiParameterID(210, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","MiWlsFPlusFrequency"));

            public static readonly FapiParameter MiWlsFZeroFrequency = new FapiParameter(new NumericFapiParameterID(210, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","MiWlsFZeroFrequency"));

            public static readonly FapiParameter MiWlsTransceiverTestResult = new FapiParameter(new NumericFapiParameterID(210, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","MiWlsTransceiverTestResult"));

            /// <summary>
            /// This is the only parameter in the 2.0 set with type ClientInput. It is also the only
            /// one the 2.0 Communication class can write; every other parameter is read only.
            /// </summary>
            public static readonly FapiParameter TestConfiguration = new FapiParameter(new NumericFapiParameterID(210, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectricalTest","TestConfiguration"));

            public static readonly FapiParameter UserControlValue = new FapiParameter(new NumericFapiParameterID(210, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","UserControlValue"));

            public static readonly FapiParameter WakeupCorrelationValue = new FapiParameter(new NumericFapiParameterID(210, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","WakeupCorrelationValue"));

            public static readonly FapiParameter WirelessMiSyncState = new FapiParameter(new NumericFapiParameterID(210, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","WirelessMiSyncState"));

            public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter(new NumericFapiParameterID(210, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","WirelessMiTrimSuccess"));
        }

        #endregion


        #region Access to the Commands of service version 2.0

        /// <summary>
        /// Builds the (command ID, parameters) pair for each 2.0 command. Communication_2_0 does
        /// not call these methods; it sends the same IDs directly. Keep both in step when a command
        /// number changes.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_2_0
        {
            /// <summary>
            /// Every call returns a new Tuple with a new, empty FapiCommandParameters. A caller
            /// that fills in the parameters does not affect any later call. Command 0 of service
            /// 210.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetActiveFirmwareModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters> ( new NumericFapiCommandID(210, 0), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiWirelessTrimmingCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters> ( new NumericFapiCommandID(210, 1), new FapiCommandParameters());
            }

            /// <summary>
            /// Command 2 of service 210. In version 3.0 the same numeric ID 2 is exposed under a
            /// different name, TriggerMiTransceiverTestCommand.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerTestMiInterfaceDianaFelixCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters> ( new NumericFapiCommandID(210, 2), new FapiCommandParameters());
            }
        }

        #endregion


        #region Complete service communication functionality (version 2.0)

        /// <summary>
        /// IsReleased is false for 2.0 and true for 3.0. The attribute's Name, ID and Version
        /// repeat the values that the method bodies use as literals.
        /// </summary>
        [ImplementsService(Name = "ElectricalTest", ID = 210, Version = "2.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class Communication_2_0 : FapiCommunication
        {
            /// <summary>
            /// Passes the builder to FapiCommunication. Every method below sends its request
            /// through the inherited RequestBuilder property rather than through a field of its
            /// own.
            /// </summary>
            public Communication_2_0(IFapiRequestBuilder fapiRequestBuilder) : base (fapiRequestBuilder) {}

            /// <summary>
            /// Every method in this class has the same shape. It hands one request to
            /// RequestBuilder and returns this, so calls can be chained, for example
            /// comm.GetActiveFwMode().GetHiFirmwareReady(). The methods return nothing else; any
            /// values read come back through the builder.
            /// </summary>
            public virtual ElectricalTest.Communication_2_0 GetActiveFwMode ()
            {
                // The arguments are service 210, parameter 12, the number 3 and the parameter
                // type. Each third argument in this class equals the first number in the
                // descriptor string the setting viewers use for that parameter, where one is
                // given. For example, 8 for ArdPinValue matches "ufix<8,0>".
                this.RequestBuilder.ReadScalar( 210, 12, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetArdPinValue ()
            {
                this.RequestBuilder.ReadScalar( 210, 11, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetFelixUserControlPadValue ()
            {
                // ReadVector takes one more number than ReadScalar. Here it is 4, after the 6 that
                // matches "ufix<6,0>" in the viewer. The overload below reads one element of the
                // same parameter, and its other arguments must match this call.
                this.RequestBuilder.ReadVector( 210, 9, 6, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetFelixUserControlPadValue (UInt32 vectorID)
            {
                // vectorID is passed through unchecked and sits between the 6 and the 4. No range
                // check is made here, so any check on the index happens in the builder, if
                // anywhere.
                this.RequestBuilder.ReadVectorElement( 210, 9, 6, vectorID, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetHiFirmwareReady ()
            {
                // The single-argument width here, 1, is shared by the three parameters that the
                // viewer reads as step values (0, 4 and 5). ActiveFwMode, also a step value, uses
                // 3.
                this.RequestBuilder.ReadScalar( 210, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetLevelMeterMicFVector ()
            {
                // Parameters 7 and 8 use the same numbers, 24 and 48. The viewer gives both the
                // same descriptor, "fix<24,23>". The only difference between the two methods is
                // the parameter number.
                this.RequestBuilder.ReadVector( 210, 7, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetLevelMeterMicFVector (UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement( 210, 7, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetLevelMeterMicRVector ()
            {
                this.RequestBuilder.ReadVector( 210, 8, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetLevelMeterMicRVector (UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement( 210, 8, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetMiWlsFMinusFrequency ()
            {
                this.RequestBuilder.ReadScalar( 210, 3, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetMiWlsFPlusFrequency ()
            {
                this.RequestBuilder.ReadScalar( 210, 2, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetMiWlsFZeroFrequency ()
            {
                // Parameter 1 uses 9 where parameters 2 and 3 use 6. This matches the viewer,
                // which gives parameter 1 "ufix<9,0>" and parameters 2 and 3 "ufix<6,0>".
                this.RequestBuilder.ReadScalar( 210, 1, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetMiWlsTransceiverTestResult ()
            {
                // In version 2.0 this read uses 3, which matches the number descriptor "ufix<3,0>"
                // in SettingViewer_2_0. Version 3.0 reads the same parameter with 1 and presents
                // it as a step value instead.
                this.RequestBuilder.ReadScalar( 210, 13, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetTestConfiguration ()
            {
                // Reads parameter 0 as ClientInput, which is the value this client writes. It is
                // not the ClientOutputStatus parameter 0 read by GetHiFirmwareReady.
                this.RequestBuilder.ReadScalar( 210, 0, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Accepts a TestConfigurationStep_2_0 rather than a raw number. The type limits
            /// callers to the 2.0 step type; the 3.0 setter takes TestConfigurationStep_3_0
            /// instead.
            /// </summary>
            public virtual ElectricalTest.Communication_2_0 SetTestConfiguration (ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_2_0 testConfiguration)
            {
                // The write uses the same ID, 4 and type as GetTestConfiguration. A write followed
                // by a read on one chain therefore targets the same parameter.
                this.RequestBuilder.WriteScalar(210, 0, 4, FapiParameterType.ClientInput, testConfiguration);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetUserControlValue ()
            {
                // Vector read of parameter 10: 6 matches "ufix<6,0>" in the viewer, and 9 is the
                // extra vector number, which differs from the 4 used for parameter 9.
                this.RequestBuilder.ReadVector( 210, 10, 6, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetUserControlValue (UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement( 210, 10, 6, vectorID, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetWakeupCorrelationValue ()
            {
                // Parameter 6 is read with 12, matching the signed "fix<12,0>" descriptor in the
                // viewer. The other number parameters in the viewer use the unsigned "ufix" form.
                this.RequestBuilder.ReadScalar( 210, 6, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetWirelessMiSyncState ()
            {
                this.RequestBuilder.ReadScalar( 210, 4, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 GetWirelessMiTrimSuccess ()
            {
                this.RequestBuilder.ReadScalar( 210, 5, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 SendGetActiveFirmwareModeCommand ()
            {
                // Command numbers share the 0, 1, 2 range with parameter numbers, so command 0 and
                // parameter 0 differ only in how they are sent. Each call passes a new, empty
                // FapiCommandParameters.
                this.RequestBuilder.SendCommand(210, 0, new FapiCommandParameters());
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 SendTriggerMiWirelessTrimmingCommand ()
            {
                this.RequestBuilder.SendCommand(210, 1, new FapiCommandParameters());
                return this;
            }

            public virtual ElectricalTest.Communication_2_0 SendTriggerTestMiInterfaceDianaFelixCommand ()
            {
                // Sends command 2. The 3.0 class sends the same ID from
                // SendTriggerMiTransceiverTestCommand, so only the method name changes between
                // versions.
                this.RequestBuilder.SendCommand(210, 2, new FapiCommandParameters());
                return this;
            }
        }
        #endregion

        #region Complete service setting viewer functionality (version 2.0)

        /// <summary>
        /// Gives typed read access to the values held in one FapiRequest. Nothing here sends a
        /// request; the accessors work over the request passed to the constructor.
        /// </summary>
        [ImplementsService(Name = "ElectricalTest", ID=210, Version = "2.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_2_0 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first and the request second, but hands them to
            /// the base constructor the other way round. Every accessor is created here, over the
            /// same fapiRequest. The properties are get-only, so these assignments are the only
            /// ones.
            /// </summary>
            public SettingViewer_2_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base (fapiRequest, unknownStepCallback)
            {
                 // Step parameters pair the ID with the Steps of their step type and also receive
                 // unknownStepCallback. That callback is handed over because a value read back may
                 // match none of the listed steps.
                 ActiveFwMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.ActiveFwModeStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 12, FapiParameterType.ClientOutputStatus), ActiveFwModeStep_2_0.Steps), unknownStepCallback);
                 // Number parameters get a NumberParameter descriptor string instead of a step
                 // list, and no unknownStepCallback. The 8 in "ufix<8,0>" must agree with the 8
                 // used by GetArdPinValue.
                 ArdPinValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                 // Vector parameters use ReadOnlyNumberVectorParameterAccessor but the same kind
                 // of descriptor as scalars. The extra vector number from ReadVector (4 here) does
                 // not appear in the viewer.
                 FelixUserControlPadValue = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));
                 HiFirmwareReady = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.HiFirmwareReadyStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 0, FapiParameterType.ClientOutputStatus), HiFirmwareReadyStep_2_0.Steps), unknownStepCallback);
                 LevelMeterMicFVector = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                 LevelMeterMicRVector = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                 MiWlsFMinusFrequency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));
                 MiWlsFPlusFrequency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));
                 MiWlsFZeroFrequency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<9,0>")));
                 MiWlsTransceiverTestResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 13, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<3,0>")));
                 // TestConfiguration is read through the ClientInput ID, so the viewer shows the
                 // value written by SetTestConfiguration. That value is matched against
                 // TestConfigurationStep_2_0.Steps.
                 TestConfiguration = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 0, FapiParameterType.ClientInput), TestConfigurationStep_2_0.Steps), unknownStepCallback);
                 UserControlValue = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));
                 WakeupCorrelationValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<12,0>")));
                 WirelessMiSyncState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiSyncStateStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 4, FapiParameterType.ClientOutputStatus), WirelessMiSyncStateStep_2_0.Steps), unknownStepCallback);
                 WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiTrimSuccessStep_2_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 5, FapiParameterType.ClientOutputStatus), WirelessMiTrimSuccessStep_2_0.Steps), unknownStepCallback);
                 // Command accessors take only the request and an ID of type Command, with no
                 // descriptor or callback. The numbers 0, 1 and 2 are the same ones sent by the
                 // Send methods.
                 GetActiveFirmwareMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 0, FapiParameterType.Command)));
                 TriggerMiWirelessTrimming = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 1, FapiParameterType.Command)));
                 TriggerTestMiInterfaceDianaFelix = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 2, FapiParameterType.Command)));
            }

            /// <summary>
            /// The property types repeat the generic arguments used in the constructor. Changing a
            /// parameter from step to number, or the reverse, means editing both places, as the 3.0
            /// viewer does for MiWlsTransceiverTestResult.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.ActiveFwModeStep_2_0> ActiveFwMode { get; }

            public virtual ReadOnlyNumberParameterAccessor ArdPinValue { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FelixUserControlPadValue { get; }

            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.HiFirmwareReadyStep_2_0> HiFirmwareReady { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVector { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVector { get; }

            public virtual ReadOnlyNumberParameterAccessor MiWlsFMinusFrequency { get; }

            public virtual ReadOnlyNumberParameterAccessor MiWlsFPlusFrequency { get; }

            public virtual ReadOnlyNumberParameterAccessor MiWlsFZeroFrequency { get; }

            /// <summary>
            /// In 2.0 this is a number accessor, which matches the width-3 read in
            /// Communication_2_0.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor MiWlsTransceiverTestResult { get; }

            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_2_0> TestConfiguration { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor UserControlValue { get; }

            public virtual ReadOnlyNumberParameterAccessor WakeupCorrelationValue { get; }

            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiSyncStateStep_2_0> WirelessMiSyncState { get; }

            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiTrimSuccessStep_2_0> WirelessMiTrimSuccess { get; }

            /// <summary>
            /// The three command properties are listed in constructor order, with the 2.0 name for
            /// command 2.
            /// </summary>
            public virtual  ReadOnlyNumberCommandParameterAccessor  GetActiveFirmwareMode { get; }

            public virtual  ReadOnlyNumberCommandParameterAccessor  TriggerMiWirelessTrimming { get; }

            public virtual  ReadOnlyNumberCommandParameterAccessor  TriggerTestMiInterfaceDianaFelix { get; }
        }

        #endregion


        #region Access to the Parameters of service version 3.0

        /// <summary>
        /// The 3.0 parameter set has the same names, numbers and types as the 2.0 set, entry for
        /// entry. The versions differ in the commands, the step types and how parameter 13 is read,
        /// not in these descriptors.
        /// </summary>
        public static class Parameters_3_0
        {
            public static readonly FapiParameter ActiveFwMode = new FapiParameter(new NumericFapiParameterID(210, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","ActiveFwMode"));

            public static readonly FapiParameter ArdPinValue = new FapiParameter(new NumericFapiParameterID(210, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","ArdPinValue"));

            public static readonly FapiParameter FelixUserControlPadValue = new FapiParameter(new NumericFapiParameterID(210, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","FelixUserControlPadValue"));

            public static readonly FapiParameter HiFirmwareReady = new FapiParameter(new NumericFapiParameterID(210, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","HiFirmwareReady"));

            public static readonly FapiParameter LevelMeterMicFVector = new FapiParameter(new NumericFapiParameterID(210, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","LevelMeterMicFVector"));

            public static readonly FapiParameter LevelMeterMicRVector = new FapiParameter(new NumericFapiParameterID(210, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","LevelMeterMicRVector"));

            public static readonly FapiParameter MiWlsFMinusFrequency = new FapiParameter(new NumericFapiParameterID(210, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","MiWlsFMinusFrequency"));

            public static readonly FapiParameter MiWlsFPlusFrequency = new FapiParameter(new NumericFapiParameterID(210, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","MiWlsFPlusFrequency"));

            public static readonly FapiParameter MiWlsFZeroFrequency = new FapiParameter(new NumericFapiParameterID(210, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","MiWlsFZeroFrequency"));

            public static readonly FapiParameter MiWlsTransceiverTestResult = new FapiParameter(new NumericFapiParameterID(210, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","MiWlsTransceiverTestResult"));

            /// <summary>
            /// As in 2.0, this is the only ClientInput descriptor; every other entry is
            /// ClientOutputStatus.
            /// </summary>
            public static readonly FapiParameter TestConfiguration = new FapiParameter(new NumericFapiParameterID(210, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectricalTest","TestConfiguration"));

            public static readonly FapiParameter UserControlValue = new FapiParameter(new NumericFapiParameterID(210, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","UserControlValue"));

            public static readonly FapiParameter WakeupCorrelationValue = new FapiParameter(new NumericFapiParameterID(210, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","WakeupCorrelationValue"));

            public static readonly FapiParameter WirelessMiSyncState = new FapiParameter(new NumericFapiParameterID(210, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","WirelessMiSyncState"));

            public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter(new NumericFapiParameterID(210, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectricalTest","WirelessMiTrimSuccess"));
        }

        #endregion


        #region Access to the Commands of service version 3.0

        /// <summary>
        /// Has the same three command IDs as Commands_2_0; only command 2 has a new name. Each
        /// method again returns a new tuple with empty parameters.
        /// </summary>
        public static class Commands_3_0
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetActiveFirmwareModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters> ( new NumericFapiCommandID(210, 0), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiWirelessTrimmingCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters> ( new NumericFapiCommandID(210, 1), new FapiCommandParameters());
            }

            /// <summary>
            /// Numeric ID 210, 2, the same command the 2.0 set calls
            /// TriggerTestMiInterfaceDianaFelixCommand.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiTransceiverTestCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters> ( new NumericFapiCommandID(210, 2), new FapiCommandParameters());
            }
        }

        #endregion


        #region Complete service communication functionality (version 3.0)

        /// <summary>
        /// Marked as the released implementation, and the version matches the class-level Service
        /// descriptor.
        /// </summary>
        [ImplementsService(Name = "ElectricalTest", ID = 210, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiCommunication
        {
            /// <summary>
            /// The builder passed here is used through the inherited RequestBuilder in the same way
            /// as Communication_2_0.
            /// </summary>
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base (fapiRequestBuilder) {}

            public virtual ElectricalTest.Communication_3_0 GetActiveFwMode ()
            {
                this.RequestBuilder.ReadScalar( 210, 12, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetArdPinValue ()
            {
                this.RequestBuilder.ReadScalar( 210, 11, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetFelixUserControlPadValue ()
            {
                this.RequestBuilder.ReadVector( 210, 9, 6, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetFelixUserControlPadValue (UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement( 210, 9, 6, vectorID, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetHiFirmwareReady ()
            {
                this.RequestBuilder.ReadScalar( 210, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetLevelMeterMicFVector ()
            {
                this.RequestBuilder.ReadVector( 210, 7, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetLevelMeterMicFVector (UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement( 210, 7, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetLevelMeterMicRVector ()
            {
                this.RequestBuilder.ReadVector( 210, 8, 24, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetLevelMeterMicRVector (UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement( 210, 8, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetMiWlsFMinusFrequency ()
            {
                this.RequestBuilder.ReadScalar( 210, 3, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetMiWlsFPlusFrequency ()
            {
                this.RequestBuilder.ReadScalar( 210, 2, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetMiWlsFZeroFrequency ()
            {
                this.RequestBuilder.ReadScalar( 210, 1, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetMiWlsTransceiverTestResult ()
            {
                // Version 3.0 reads parameter 13 with 1 instead of the 3 used in 2.0. This agrees
                // with SettingViewer_3_0, which presents parameter 13 through
                // MiWlsTransceiverTestResultStep_3_0 as a step value. The other single-width reads
                // (0, 4 and 5) are also step values there.
                this.RequestBuilder.ReadScalar( 210, 13, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetTestConfiguration ()
            {
                this.RequestBuilder.ReadScalar( 210, 0, 4, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes TestConfigurationStep_3_0. Apart from that, the ID, 4 and type are unchanged
            /// from 2.0, so only the accepted step type differs.
            /// </summary>
            public virtual ElectricalTest.Communication_3_0 SetTestConfiguration (ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_3_0 testConfiguration)
            {
                this.RequestBuilder.WriteScalar(210, 0, 4, FapiParameterType.ClientInput, testConfiguration);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetUserControlValue ()
            {
                this.RequestBuilder.ReadVector( 210, 10, 6, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetUserControlValue (UInt32 vectorID)
            {
                this.RequestBuilder.ReadVectorElement( 210, 10, 6, vectorID, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetWakeupCorrelationValue ()
            {
                this.RequestBuilder.ReadScalar( 210, 6, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetWirelessMiSyncState ()
            {
                this.RequestBuilder.ReadScalar( 210, 4, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 GetWirelessMiTrimSuccess ()
            {
                this.RequestBuilder.ReadScalar( 210, 5, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 SendGetActiveFirmwareModeCommand ()
            {
                this.RequestBuilder.SendCommand(210, 0, new FapiCommandParameters());
                return this;
            }

            public virtual ElectricalTest.Communication_3_0 SendTriggerMiWirelessTrimmingCommand ()
            {
                this.RequestBuilder.SendCommand(210, 1, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Sends command 2 with an empty parameter set, the same request the 2.0 class sends
            /// under its older name.
            /// </summary>
            public virtual ElectricalTest.Communication_3_0 SendTriggerMiTransceiverTestCommand ()
            {
                this.RequestBuilder.SendCommand(210, 2, new FapiCommandParameters());
                return this;
            }
        }
        #endregion

        #region Complete service setting viewer functionality (version 3.0)

        /// <summary>
        /// Uses the 3.0 step types throughout and wraps the FapiRequest passed in, just as the 2.0
        /// viewer does.
        /// </summary>
        [ImplementsService(Name = "ElectricalTest", ID=210, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// As in 2.0, the argument order is reversed when calling the base constructor. All
            /// accessors below are built over this one fapiRequest and set only here.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base (fapiRequest, unknownStepCallback)
            {
                 ActiveFwMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.ActiveFwModeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 12, FapiParameterType.ClientOutputStatus), ActiveFwModeStep_3_0.Steps), unknownStepCallback);
                 ArdPinValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 11, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                 FelixUserControlPadValue = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 9, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));
                 HiFirmwareReady = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.HiFirmwareReadyStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 0, FapiParameterType.ClientOutputStatus), HiFirmwareReadyStep_3_0.Steps), unknownStepCallback);
                 LevelMeterMicFVector = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 7, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                 LevelMeterMicRVector = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 8, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<24,23>")));
                 MiWlsFMinusFrequency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 3, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));
                 MiWlsFPlusFrequency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 2, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));
                 MiWlsFZeroFrequency = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 1, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<9,0>")));
                 // Unlike 2.0, parameter 13 is a step accessor here. It gets the Steps list and
                 // unknownStepCallback instead of a "ufix" descriptor, matching the width-1 read
                 // in Communication_3_0.
                 MiWlsTransceiverTestResult = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.MiWlsTransceiverTestResultStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 13, FapiParameterType.ClientOutputStatus), MiWlsTransceiverTestResultStep_3_0.Steps), unknownStepCallback);
                 TestConfiguration = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 0, FapiParameterType.ClientInput), TestConfigurationStep_3_0.Steps), unknownStepCallback);
                 UserControlValue = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 10, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<6,0>")));
                 WakeupCorrelationValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 6, FapiParameterType.ClientOutputStatus), new NumberParameter("fix<12,0>")));
                 WirelessMiSyncState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiSyncStateStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 4, FapiParameterType.ClientOutputStatus), WirelessMiSyncStateStep_3_0.Steps), unknownStepCallback);
                 WirelessMiTrimSuccess = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiTrimSuccessStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 5, FapiParameterType.ClientOutputStatus), WirelessMiTrimSuccessStep_3_0.Steps), unknownStepCallback);
                 GetActiveFirmwareMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 0, FapiParameterType.Command)));
                 // Assigned before TriggerMiWirelessTrimming, which reverses the 2.0 order. Each
                 // accessor has its own ID, so the assignment order makes no difference.
                 TriggerMiTransceiverTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 2, FapiParameterType.Command)));
                 TriggerMiWirelessTrimming = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(210, 1, FapiParameterType.Command)));
            }

            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.ActiveFwModeStep_3_0> ActiveFwMode { get; }

            public virtual ReadOnlyNumberParameterAccessor ArdPinValue { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FelixUserControlPadValue { get; }

            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.HiFirmwareReadyStep_3_0> HiFirmwareReady { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVector { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVector { get; }

            public virtual ReadOnlyNumberParameterAccessor MiWlsFMinusFrequency { get; }

            public virtual ReadOnlyNumberParameterAccessor MiWlsFPlusFrequency { get; }

            public virtual ReadOnlyNumberParameterAccessor MiWlsFZeroFrequency { get; }

            /// <summary>
            /// The step-typed property that matches the step accessor assigned for parameter 13
            /// above.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.MiWlsTransceiverTestResultStep_3_0> MiWlsTransceiverTestResult { get; }

            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_3_0> TestConfiguration { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor UserControlValue { get; }

            public virtual ReadOnlyNumberParameterAccessor WakeupCorrelationValue { get; }

            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiSyncStateStep_3_0> WirelessMiSyncState { get; }

            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiTrimSuccessStep_3_0> WirelessMiTrimSuccess { get; }

            public virtual  ReadOnlyNumberCommandParameterAccessor  GetActiveFirmwareMode { get; }

            /// <summary>
            /// Renamed property for command 2. Code moving from the 2.0 viewer has to switch from
            /// TriggerTestMiInterfaceDianaFelix to this name.
            /// </summary>
            public virtual  ReadOnlyNumberCommandParameterAccessor  TriggerMiTransceiverTest { get; }

            public virtual  ReadOnlyNumberCommandParameterAccessor  TriggerMiWirelessTrimming { get; }
        }

        #endregion

    }
}
