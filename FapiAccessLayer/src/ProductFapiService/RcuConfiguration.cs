/*
 * Describes three released versions (2.1, 2.2, 2.3) of device service 27 and gives three kinds of
 * access to it. The Parameters_x_y classes pair numeric and named parameter IDs, and the
 * Commands_x_y classes build the pairing-address command without sending it. The Communication_x_y
 * classes turn each get, set or send into a call on the shared RequestBuilder. The
 * SettingViewer_x_y classes wrap a FapiRequest in one read-only accessor per parameter. Each
 * version repeats the one before it and adds members: 2.2 adds ConfiguredArcAddress and 2.3 adds
 * ArcEasyFitDisable. Index, bit width and parameter type must match across all four kinds of class
 * for the same parameter.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Derives from the class of the same name in ProductFapiConfiguration, which is where the
    /// version-suffixed step types such as ArcEasyFitDisableStep_2_3 come from; the base is fully
    /// qualified because the two class names are identical.
    /// </summary>
    public class RcuConfiguration : FapiAccessLayer.ProductFapiConfiguration.RcuConfiguration
    {
        public RcuConfiguration()
        {
        }

        /// <summary>
        /// Service ID 27 is the first argument of every parameter and command ID in this class, so
        /// changing it here alone would leave the rest pointing at the old ID; "2.3" is the newest
        /// of the three versions implemented below.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("RcuConfiguration", 27, new Version("2.3"));

        /// <summary>
        /// Each entry pairs a numeric ID (service, index, parameter type) with a named ID. An index
        /// is unique only together with its type: index 0 appears under ClientInput here and, in
        /// later versions, under ClientOutputStatus and Command.
        /// </summary>
        public static class Parameters_2_1
        {
            public static readonly FapiParameter MiniPocketRcuConfigured = new FapiParameter(new NumericFapiParameterID(27, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("RcuConfiguration", "MiniPocketRcuConfigured"));
            public static readonly FapiParameter RemoteControlUnitEnable = new FapiParameter(new NumericFapiParameterID(27, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("RcuConfiguration", "RemoteControlUnitEnable"));
            public static readonly FapiParameter WirelessAddress = new FapiParameter(new NumericFapiParameterID(27, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("RcuConfiguration", "WirelessAddress"));
        }

        /// <summary>
        /// Returns the command ID and its encoded arguments as a tuple instead of sending them, for
        /// callers that pass the command on themselves.
        /// </summary>
        public static class Commands_2_1
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetArcPairingAddressCommand(double arcAddress)
            {
                // The double is first turned into a raw value through the "ufix<4,0>" format and
                // then wrapped in a BinaryArgument of width 4, which equals the first number of
                // the format; Communication_2_1.SendSetArcPairingAddressCommand builds the same
                // argument, so the two must change together.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(27, 0), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(arcAddress), 4)));
            }
        }

        /// <summary>
        /// Ties this class to service 27 at version 2.1, marked released; the 2.2 and 2.3 classes
        /// carry the same name and ID with their own version.
        /// </summary>
        [ImplementsService(Name = "RcuConfiguration", ID = 27, Version = "2.1", IsReleased = true)]
        public class Communication_2_1 : FapiCommunication
        {
            /// <summary>
            /// Only hands the builder to the base class; every method below reaches it through the
            /// RequestBuilder property.
            /// </summary>
            public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder)
                :base(fapiRequestBuilder){}

            /// <summary>
            /// Every getter calls ReadScalar with service ID, index, bit width and parameter type,
            /// then returns this instance, so calls chain, as in
            /// GetMiniPocketRcuConfigured().GetWirelessAddress() against one builder.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_1 GetMiniPocketRcuConfigured()
            {
                RequestBuilder.ReadScalar(27, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Uses the same index 2, width 1 and type as the getter; a change to one of them must
            /// be mirrored in the other and in the SettingViewer.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_1 SetMiniPocketRcuConfigured(YesNoStep miniPocketRcuConfigured)
            {
                RequestBuilder.WriteScalar(27, 2, 1, FapiParameterType.ClientInput, miniPocketRcuConfigured);
                return this;
            }

            /// <summary>
            /// Index 0 under ClientInput; the command sent by SendSetArcPairingAddressCommand also
            /// uses index 0 but goes through SendCommand, so the two do not collide.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_1 GetRemoteControlUnitEnable()
            {
                RequestBuilder.ReadScalar(27, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_1 SetRemoteControlUnitEnable(OnOffLowercaseStep remoteControlUnitEnable)
            {
                RequestBuilder.WriteScalar(27, 0, 1, FapiParameterType.ClientInput, remoteControlUnitEnable);
                return this;
            }

            /// <summary>
            /// Width 8 matches the first number of "ufix&lt;8,0&gt;", the format that the setter
            /// and the SettingViewer use for this parameter.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_1 GetWirelessAddress()
            {
                RequestBuilder.ReadScalar(27, 1, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Passes the format object together with the double, so the builder receives both the
            /// value and the format it is to be written in.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_1 SetWirelessAddress(double wirelessAddress)
            {
                RequestBuilder.WriteScalar(27, 1, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), wirelessAddress);
                return this;
            }

            /// <summary>
            /// Takes a uint and sends it through WriteRawScalar without a format object, so no
            /// double-to-raw conversion happens on this path.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_1 SetRawWirelessAddress(uint wirelessAddress)
            {
                RequestBuilder.WriteRawScalar(27, 1, 8, FapiParameterType.ClientInput, wirelessAddress);
                return this;
            }

            /// <summary>
            /// Builds exactly the argument that Commands_2_1.SetArcPairingAddressCommand returns,
            /// but hands it straight to SendCommand with service 27 and command 0.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_1 SendSetArcPairingAddressCommand(double arcAddress)
            {
                RequestBuilder.SendCommand(27, 0, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(arcAddress), 4)));
                return this;
            }
        }

        [ImplementsService(Name = "RcuConfiguration", ID = 27, Version = "2.1", IsReleased = true)]
        public class SettingViewer_2_1 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first, while the base call receives the request
            /// first.
            /// </summary>
            public SettingViewer_2_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Step parameters are read through their type's Steps list and receive
                // unknownStepCallback; the number accessors below get a format instead and no
                // callback.
                MiniPocketRcuConfigured = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 2, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                RemoteControlUnitEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                WirelessAddress = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                // The command argument is read under FapiParameterType.Command with index 0 and no
                // format object, unlike the scalar number parameters.
                SetArcPairingAddress = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 0, FapiParameterType.Command)));
            }

            /// <summary>
            /// All four properties have private setters and are assigned only in the constructor,
            /// so they are fixed for the life of the viewer.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> MiniPocketRcuConfigured { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> RemoteControlUnitEnable { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor WirelessAddress { get; private set; }
            public virtual ReadOnlyNumberCommandParameterAccessor SetArcPairingAddress { get; private set; }
        }

        /// <summary>
        /// Same as 2.1, plus ConfiguredArcAddress.
        /// </summary>
        public static class Parameters_2_2
        {
            /// <summary>
            /// Shares index 0 with RemoteControlUnitEnable but differs by type
            /// (ClientOutputStatus); Communication_2_2 offers only a getter for it.
            /// </summary>
            public static readonly FapiParameter ConfiguredArcAddress = new FapiParameter(new NumericFapiParameterID(27, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RcuConfiguration", "ConfiguredArcAddress"));
            public static readonly FapiParameter MiniPocketRcuConfigured = new FapiParameter(new NumericFapiParameterID(27, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("RcuConfiguration", "MiniPocketRcuConfigured"));
            public static readonly FapiParameter RemoteControlUnitEnable = new FapiParameter(new NumericFapiParameterID(27, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("RcuConfiguration", "RemoteControlUnitEnable"));
            public static readonly FapiParameter WirelessAddress = new FapiParameter(new NumericFapiParameterID(27, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("RcuConfiguration", "WirelessAddress"));
        }

        public static class Commands_2_2
        {
            /// <summary>
            /// Same ID and encoding as Commands_2_1.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetArcPairingAddressCommand(double arcAddress)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(27, 0), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(arcAddress), 4)));
            }
        }

        /// <summary>
        /// Same service name and ID as the 2.1 class, version 2.2.
        /// </summary>
        [ImplementsService(Name = "RcuConfiguration", ID = 27, Version = "2.2", IsReleased = true)]
        public class Communication_2_2 : FapiCommunication
        {
            public Communication_2_2(IFapiRequestBuilder fapiRequestBuilder)
                :base(fapiRequestBuilder){}

            /// <summary>
            /// Reads 8 bits under ClientOutputStatus, which matches the "ufix&lt;8,0&gt;" format
            /// that SettingViewer_2_2 uses for this parameter.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_2 GetConfiguredArcAddress()
            {
                RequestBuilder.ReadScalar(27, 0, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_2 GetMiniPocketRcuConfigured()
            {
                RequestBuilder.ReadScalar(27, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_2 SetMiniPocketRcuConfigured(YesNoStep miniPocketRcuConfigured)
            {
                RequestBuilder.WriteScalar(27, 2, 1, FapiParameterType.ClientInput, miniPocketRcuConfigured);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_2 GetRemoteControlUnitEnable()
            {
                RequestBuilder.ReadScalar(27, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_2 SetRemoteControlUnitEnable(OnOffLowercaseStep remoteControlUnitEnable)
            {
                RequestBuilder.WriteScalar(27, 0, 1, FapiParameterType.ClientInput, remoteControlUnitEnable);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_2 GetWirelessAddress()
            {
                RequestBuilder.ReadScalar(27, 1, 8, FapiParameterType.ClientInput);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_2 SetWirelessAddress(double wirelessAddress)
            {
                RequestBuilder.WriteScalar(27, 1, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), wirelessAddress);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_2 SetRawWirelessAddress(uint wirelessAddress)
            {
                RequestBuilder.WriteRawScalar(27, 1, 8, FapiParameterType.ClientInput, wirelessAddress);
                return this;
            }

            /// <summary>
            /// Same encoding as Commands_2_2.SetArcPairingAddressCommand.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_2 SendSetArcPairingAddressCommand(double arcAddress)
            {
                RequestBuilder.SendCommand(27, 0, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(arcAddress), 4)));
                return this;
            }
        }

        [ImplementsService(Name = "RcuConfiguration", ID = 27, Version = "2.2", IsReleased = true)]
        public class SettingViewer_2_2 : FapiSettingViewer
        {
            /// <summary>
            /// Takes its arguments in the same order as the 2.1 viewer.
            /// </summary>
            public SettingViewer_2_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Only ConfiguredArcAddress is new compared with SettingViewer_2_1; the other
                // accessors are built the same way.
                ConfiguredArcAddress = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                MiniPocketRcuConfigured = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 2, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                RemoteControlUnitEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                WirelessAddress = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                SetArcPairingAddress = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 0, FapiParameterType.Command)));
            }

            public virtual ReadOnlyNumberParameterAccessor ConfiguredArcAddress { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> MiniPocketRcuConfigured { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> RemoteControlUnitEnable { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor WirelessAddress { get; private set; }
            public virtual ReadOnlyNumberCommandParameterAccessor SetArcPairingAddress { get; private set; }
        }

        /// <summary>
        /// Same as 2.2, plus ArcEasyFitDisable, which is the only parameter of this service under
        /// FapiParameterType.ProductInput.
        /// </summary>
        public static class Parameters_2_3
        {
            public static readonly FapiParameter ArcEasyFitDisable = new FapiParameter(new NumericFapiParameterID(27, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("RcuConfiguration", "ArcEasyFitDisable"));
            public static readonly FapiParameter ConfiguredArcAddress = new FapiParameter(new NumericFapiParameterID(27, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("RcuConfiguration", "ConfiguredArcAddress"));
            public static readonly FapiParameter MiniPocketRcuConfigured = new FapiParameter(new NumericFapiParameterID(27, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("RcuConfiguration", "MiniPocketRcuConfigured"));
            public static readonly FapiParameter RemoteControlUnitEnable = new FapiParameter(new NumericFapiParameterID(27, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("RcuConfiguration", "RemoteControlUnitEnable"));
            public static readonly FapiParameter WirelessAddress = new FapiParameter(new NumericFapiParameterID(27, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("RcuConfiguration", "WirelessAddress"));
        }

        public static class Commands_2_3
        {
            /// <summary>
            /// Same encoding as the earlier Commands classes.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetArcPairingAddressCommand(double arcAddress)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(27, 0), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(arcAddress), 4)));
            }
        }

        [ImplementsService(Name = "RcuConfiguration", ID = 27, Version = "2.3", IsReleased = true)]
        public class Communication_2_3 : FapiCommunication
        {
            public Communication_2_3(IFapiRequestBuilder fapiRequestBuilder)
                :base(fapiRequestBuilder){}

            /// <summary>
            /// Index 3 with width 1 under ProductInput; the value is a step of
            /// ArcEasyFitDisableStep_2_3.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_3 GetArcEasyFitDisable()
            {
                RequestBuilder.ReadScalar(27, 3, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The step type is defined in the base configuration class and carries the version
            /// suffix, unlike the shared YesNoStep and OnOffLowercaseStep.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_3 SetArcEasyFitDisable(FapiAccessLayer.ProductFapiConfiguration.RcuConfiguration.ArcEasyFitDisableStep_2_3 arcEasyFitDisable)
            {
                RequestBuilder.WriteScalar(27, 3, 1, FapiParameterType.ProductInput, arcEasyFitDisable);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_3 GetConfiguredArcAddress()
            {
                RequestBuilder.ReadScalar(27, 0, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_3 GetMiniPocketRcuConfigured()
            {
                RequestBuilder.ReadScalar(27, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_3 SetMiniPocketRcuConfigured(YesNoStep miniPocketRcuConfigured)
            {
                RequestBuilder.WriteScalar(27, 2, 1, FapiParameterType.ClientInput, miniPocketRcuConfigured);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_3 GetRemoteControlUnitEnable()
            {
                RequestBuilder.ReadScalar(27, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_3 SetRemoteControlUnitEnable(OnOffLowercaseStep remoteControlUnitEnable)
            {
                RequestBuilder.WriteScalar(27, 0, 1, FapiParameterType.ClientInput, remoteControlUnitEnable);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_3 GetWirelessAddress()
            {
                RequestBuilder.ReadScalar(27, 1, 8, FapiParameterType.ClientInput);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_3 SetWirelessAddress(double wirelessAddress)
            {
                RequestBuilder.WriteScalar(27, 1, 8, FapiParameterType.ClientInput, new NumberParameter("ufix<8,0>"), wirelessAddress);
                return this;
            }

            public virtual RcuConfiguration.Communication_2_3 SetRawWirelessAddress(uint wirelessAddress)
            {
                RequestBuilder.WriteRawScalar(27, 1, 8, FapiParameterType.ClientInput, wirelessAddress);
                return this;
            }

            /// <summary>
            /// Same argument as Commands_2_3.SetArcPairingAddressCommand.
            /// </summary>
            public virtual RcuConfiguration.Communication_2_3 SendSetArcPairingAddressCommand(double arcAddress)
            {
                RequestBuilder.SendCommand(27, 0, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<4,0>").ConvertDoubleToRawValue(arcAddress), 4)));
                return this;
            }
        }

        [ImplementsService(Name = "RcuConfiguration", ID = 27, Version = "2.3", IsReleased = true)]
        public class SettingViewer_2_3 : FapiSettingViewer
        {
            public SettingViewer_2_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Uses ArcEasyFitDisableStep_2_3.Steps and the callback, the same way the other
                // step accessors do.
                ArcEasyFitDisable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RcuConfiguration.ArcEasyFitDisableStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 3, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.RcuConfiguration.ArcEasyFitDisableStep_2_3.Steps), unknownStepCallback);
                ConfiguredArcAddress = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<8,0>")));
                MiniPocketRcuConfigured = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 2, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
                RemoteControlUnitEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                WirelessAddress = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 1, FapiParameterType.ClientInput), new NumberParameter("ufix<8,0>")));
                SetArcPairingAddress = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(27, 0, FapiParameterType.Command)));
            }

            /// <summary>
            /// The only property that SettingViewer_2_2 does not have.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.RcuConfiguration.ArcEasyFitDisableStep_2_3> ArcEasyFitDisable { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredArcAddress { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> MiniPocketRcuConfigured { get; private set; }
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> RemoteControlUnitEnable { get; private set; }
            public virtual ReadOnlyNumberParameterAccessor WirelessAddress { get; private set; }
            public virtual ReadOnlyNumberCommandParameterAccessor SetArcPairingAddress { get; private set; }
        }
    }
}
