/*
 * Maps the AutomaticReceiverDetection service (version 2.1, numeric ID 40) onto typed helpers for
 * its parameters, its command, building requests and viewing replies. Parameters_2_1 pairs each
 * numeric ID (service 40, index, parameter type) with its service and parameter name, and
 * Commands_2_1 describes the single argument-free command. Communication_2_1 turns getter, setter
 * and command calls into ReadScalar, WriteScalar and SendCommand calls on the injected request
 * builder, returning itself so calls can be chained. SettingViewer_2_1 wraps an existing
 * FapiRequest and exposes every parameter and the command as read-only accessors over the same
 * IDs. The numeric IDs must therefore stay identical across all of these helpers.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
    using FapiAccessLayer;
    using FapiAccessLayer.ProductFapiConfiguration;
    using System;
    using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
    
    /// <summary>
    /// Derives from the configuration class of the same name, whose nested step types
    /// (ArdTypeStep_2_1, DetectedReceiverTypeStep_2_1, ReceiverTypePresetStep_2_1) supply the value
    /// tables used below.
    /// </summary>
    public class AutomaticReceiverDetection :FapiAccessLayer.ProductFapiConfiguration.AutomaticReceiverDetection
    {
        #region Constructor
        public AutomaticReceiverDetection() { }
        #endregion Constructor
        #region Members
        /// <summary>
        /// The hex value 0x00000028 is 40, the same service number passed as the first argument to
        /// every ID here and given as ID=40 in ImplementsService.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("AutomaticReceiverDetection", 0x00000028, new System.Version("2.1"));
        #region Parameters
        public static class Parameters_2_1
        {
            public static readonly FapiParameter ArdGainAttenuationActive;
            public static readonly FapiParameter ArdType;
            public static readonly FapiParameter DetectedReceiverChanged;
            public static readonly FapiParameter DetectedReceiverType;
            public static readonly FapiParameter ReceiverTypePreset;
            /// <summary>
            /// The static constructor assigns every field before the first access, so callers never
            /// see these fields unset.
            /// </summary>
            static Parameters_2_1()
            {
                // Index 1 is shared with ArdType, and index 0 is shared by DetectedReceiverType
                // and ReceiverTypePreset; only the parameter type (ClientOutputStatus versus
                // ClientInput) tells each pair apart.
                ArdGainAttenuationActive = new FapiParameter(new NumericFapiParameterID(40U, 1U,FapiParameterType.ClientOutputStatus),new NamedFapiParameterID("AutomaticReceiverDetection","ArdGainAttenuationActive"));
                ArdType = new FapiParameter(new NumericFapiParameterID(40U, 1U,FapiParameterType.ClientInput),new NamedFapiParameterID("AutomaticReceiverDetection","ArdType"));
                DetectedReceiverChanged = new FapiParameter(new NumericFapiParameterID(40U, 2U,FapiParameterType.ClientOutputStatus),new NamedFapiParameterID("AutomaticReceiverDetection","DetectedReceiverChanged"));
                DetectedReceiverType = new FapiParameter(new NumericFapiParameterID(40U, 0U,FapiParameterType.ClientOutputStatus),new NamedFapiParameterID("AutomaticReceiverDetection","DetectedReceiverType"));
                ReceiverTypePreset = new FapiParameter(new NumericFapiParameterID(40U, 0U,FapiParameterType.ClientInput),new NamedFapiParameterID("AutomaticReceiverDetection","ReceiverTypePreset"));
            }
        }
        #endregion Parameters
        #region Commands
        public static class Commands_2_1
        {
            /// <summary>
            /// Builds a new tuple on each call for command index 0 of service 40, with an empty
            /// argument array.
            /// </summary>
            public static Tuple<NumericFapiCommandID,FapiCommandParameters> PerformReceiverDetectionCommand()
            {
                return new Tuple<NumericFapiCommandID,FapiCommandParameters>( new NumericFapiCommandID(40U,0U), new FapiCommandParameters(
                new BinaryArgument[0]));
            }
        }
        #endregion Commands
        #region Communication
        [ImplementsService(Name="AutomaticReceiverDetection", ID=40, Version="2.1", IsReleased=true)]
        public class Communication_2_1 : FapiCommunication
        {
            public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder): base(fapiRequestBuilder)
            {
            }
            /// <summary>
            /// Each getter and setter passes the service, the parameter index, a third value and
            /// the parameter type. The third value is 1 for the index 1 and index 2 parameters and
            /// 5 for the index 0 ones, and reads and writes of the same parameter use matching
            /// values.
            /// </summary>
            public virtual Communication_2_1 GetArdGainAttenuationActive()
            {
                RequestBuilder.ReadScalar(40U,1U,1U,FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_1 GetArdType()
            {
                RequestBuilder.ReadScalar(40U,1U,1U,FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Only the ClientInput parameters have setters; the ClientOutputStatus parameters can
            /// only be read.
            /// </summary>
            public virtual Communication_2_1 SetArdType(ArdTypeStep_2_1 ardType)
            {
                RequestBuilder.WriteScalar(40U,1U,1U,FapiParameterType.ClientInput, ardType);
                return this;
            }

            public virtual Communication_2_1 GetDetectedReceiverChanged()
            {
                RequestBuilder.ReadScalar(40U,2U,1U,FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_1 GetDetectedReceiverType()
            {
                RequestBuilder.ReadScalar(40U,0U,5U,FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_2_1 GetReceiverTypePreset()
            {
                RequestBuilder.ReadScalar(40U,0U,5U,FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Uses the same four values as GetReceiverTypePreset, so a write and a later read
            /// address the same parameter.
            /// </summary>
            public virtual Communication_2_1 SetReceiverTypePreset(ReceiverTypePresetStep_2_1 receiverTypePreset)
            {
                RequestBuilder.WriteScalar(40U,0U,5U,FapiParameterType.ClientInput, receiverTypePreset);
                return this;
            }

            /// <summary>
            /// Sends the same ID pair (40, 0) and the same empty arguments that
            /// Commands_2_1.PerformReceiverDetectionCommand describes.
            /// </summary>
            public virtual Communication_2_1 SendPerformReceiverDetectionCommand()
            {
                RequestBuilder.SendCommand(40U,0U, new FapiCommandParameters(
                new BinaryArgument[0]));
                return this;
            }
        }
        #endregion Communication
        #region SettingViewer
        [ImplementsService(Name="AutomaticReceiverDetection", ID=40, Version="2.1", IsReleased=true)]
        public class SettingViewer_2_1 : FapiSettingViewer
        {
            /// <summary>
            /// The base constructor takes its arguments in the reverse order, with fapiRequest
            /// first.
            /// </summary>
            public SettingViewer_2_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Each step accessor reads its ID from the wrapped request, using that parameter's
                // Steps table and the shared callback. ArdType and ReceiverTypePreset are
                // read-only here even though Communication_2_1 can write them.
                ArdGainAttenuationActive = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40U, 1U, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                ArdType = new ReadOnlyStepParameterAccessor<ArdTypeStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40U, 1U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.AutomaticReceiverDetection.ArdTypeStep_2_1.Steps), unknownStepCallback);
                DetectedReceiverChanged = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40U, 2U, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                DetectedReceiverType = new ReadOnlyStepParameterAccessor<DetectedReceiverTypeStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40U, 0U, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.AutomaticReceiverDetection.DetectedReceiverTypeStep_2_1.Steps), unknownStepCallback);
                ReceiverTypePreset = new ReadOnlyStepParameterAccessor<ReceiverTypePresetStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40U, 0U, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.AutomaticReceiverDetection.ReceiverTypePresetStep_2_1.Steps), unknownStepCallback);
                // The command is exposed as a number accessor over index 0 with type Command, the
                // same pair the command is sent with. It gets neither a step table nor the
                // callback.
                PerformReceiverDetection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40U, 0U, FapiParameterType.Command)));
            }
            /// <summary>
            /// These get-only properties are set once in the constructor and always refer to the
            /// same wrapped request.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> ArdGainAttenuationActive { get; }
            public virtual ReadOnlyStepParameterAccessor<ArdTypeStep_2_1> ArdType { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> DetectedReceiverChanged { get; }
            public virtual ReadOnlyStepParameterAccessor<DetectedReceiverTypeStep_2_1> DetectedReceiverType { get; }
            public virtual ReadOnlyStepParameterAccessor<ReceiverTypePresetStep_2_1> ReceiverTypePreset { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PerformReceiverDetection { get; }
        }
        #endregion SettingViewer
        #endregion Members
    }
}
