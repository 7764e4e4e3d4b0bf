/*
 * Describes version 3.2 of service 43, "AutomaticAcclimatization", in four forms that must agree
 * on the same numeric coordinates: a service number, an index within the service, and a parameter
 * type. Parameters_3_2 gives each parameter both a numeric and a named ID. Commands_3_2 builds the
 * two timer commands as values without sending them. Communication_3_2 queues reads, writes and
 * commands on an IFapiRequestBuilder through chained calls. SettingViewer_3_2 wraps a FapiRequest
 * and decodes each parameter through a read-only accessor. Changing an index, width or number
 * format in one form without the others makes them address or decode different data.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// The base type is written with its full namespace because it has the same simple name as this
    /// class, which would otherwise resolve to this class.
    /// </summary>
    public class AutomaticAcclimatization : FapiAccessLayer.ProductFapiConfiguration.AutomaticAcclimatization
    {
        /// <summary>
        /// Takes no arguments and sets nothing here, because every member this class adds is static
        /// or a nested type.
        /// </summary>
        public AutomaticAcclimatization() { }

        /// <summary>
        /// Service 43 at version 3.2 is the same name, number and version repeated in both
        /// ImplementsService attributes and in every numeric ID below, so a version change has to
        /// touch all of them.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("AutomaticAcclimatization", 43, new Version("3.2"));

        /// <summary>
        /// Each entry pairs a NumericFapiParameterID with a NamedFapiParameterID, so a parameter
        /// can be looked up either by number or by service and parameter name. Indices are unique
        /// only within one parameter type: ClientInput uses 0 to 13 once each, ClientOutput uses 1
        /// to 5, and ClientOutputStatus uses 0.
        /// </summary>
        public static class Parameters_3_2
        {
            /// <summary>
            /// Example: AacAcclimatizationLevel is (43, 3, ClientInput), and
            /// ConfiguredAacCrossoverFrequencies is (43, 3, ClientOutput). The same index 3 names
            /// two different parameters, told apart only by the type.
            /// </summary>
            public static readonly FapiParameter AacAcclimatizationLevel = new FapiParameter(new NumericFapiParameterID(43, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacAcclimatizationLevel"));
            public static readonly FapiParameter AacAttenuationLevel = new FapiParameter(new NumericFapiParameterID(43, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacAttenuationLevel"));
            public static readonly FapiParameter AacCounter = new FapiParameter(new NumericFapiParameterID(43, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacCounter"));
            /// <summary>
            /// Index 0 is shared with AacTimer below, which has the ClientOutputStatus type, so
            /// dropping or changing the type here would make the two IDs collide.
            /// </summary>
            public static readonly FapiParameter AacDuration = new FapiParameter(new NumericFapiParameterID(43, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacDuration"));
            public static readonly FapiParameter AacEnable = new FapiParameter(new NumericFapiParameterID(43, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacEnable"));
            public static readonly FapiParameter AacExperienceLevel = new FapiParameter(new NumericFapiParameterID(43, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacExperienceLevel"));
            public static readonly FapiParameter AacFormula = new FapiParameter(new NumericFapiParameterID(43, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacFormula"));
            public static readonly FapiParameter AacGainOffset = new FapiParameter(new NumericFapiParameterID(43, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacGainOffset"));
            public static readonly FapiParameter AacIndividualTargetActive = new FapiParameter(new NumericFapiParameterID(43, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacIndividualTargetActive"));
            public static readonly FapiParameter AacMode = new FapiParameter(new NumericFapiParameterID(43, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacMode"));
            public static readonly FapiParameter AacProfile = new FapiParameter(new NumericFapiParameterID(43, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacProfile"));
            public static readonly FapiParameter AacStartTimestamp = new FapiParameter(new NumericFapiParameterID(43, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacStartTimestamp"));
            public static readonly FapiParameter AacStrategy = new FapiParameter(new NumericFapiParameterID(43, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "AacStrategy"));
            /// <summary>
            /// This is the only ClientOutputStatus parameter in the service. Communication_3_2
            /// reads it, and no setter writes it as a parameter; the timer commands act on it.
            /// </summary>
            public static readonly FapiParameter AacTimer = new FapiParameter(new NumericFapiParameterID(43, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("AutomaticAcclimatization", "AacTimer"));
            /// <summary>
            /// The ClientOutput entries from here on have read methods in Communication_3_2 but no
            /// write methods.
            /// </summary>
            public static readonly FapiParameter ConfiguredAacCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID(43, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("AutomaticAcclimatization", "ConfiguredAacCrossoverFrequencies"));
            public static readonly FapiParameter ConfiguredAacDuration = new FapiParameter(new NumericFapiParameterID(43, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("AutomaticAcclimatization", "ConfiguredAacDuration"));
            public static readonly FapiParameter ConfiguredAacGainOffset = new FapiParameter(new NumericFapiParameterID(43, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("AutomaticAcclimatization", "ConfiguredAacGainOffset"));
            public static readonly FapiParameter ConfiguredAacPeriod = new FapiParameter(new NumericFapiParameterID(43, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("AutomaticAcclimatization", "ConfiguredAacPeriod"));
            /// <summary>
            /// Index 8 fills the gap between AacEnable (7) and AacIndividualTargetActive (9). The
            /// list is sorted by name, not by index.
            /// </summary>
            public static readonly FapiParameter IntelligentAacEnable = new FapiParameter(new NumericFapiParameterID(43, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("AutomaticAcclimatization", "IntelligentAacEnable"));
            public static readonly FapiParameter UsedNumberOfLogicalAacChannels = new FapiParameter(new NumericFapiParameterID(43, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("AutomaticAcclimatization", "UsedNumberOfLogicalAacChannels"));
        }

        /// <summary>
        /// Each method returns the command ID and its arguments as a tuple and sends nothing, so a
        /// caller can pass the pair on or batch it. Communication_3_2 builds the same arguments
        /// inline when it sends these commands.
        /// </summary>
        public static class Commands_3_2
        {
            /// <summary>
            /// Command 0 carries an empty FapiCommandParameters, so it has no arguments to encode.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> AacResetTimerCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(43, 0), new FapiCommandParameters());
            }

            /// <summary>
            /// The double goes through the "ufix&lt;24,0&gt;" NumberParameter to get a raw value,
            /// which is packed into a 24-bit BinaryArgument. The 24 in the format, the 24 in the
            /// argument and the 24-bit read of AacTimer agree. SendAacSetTimerCommand repeats this
            /// encoding, so both must change together.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> AacSetTimerCommand(double aacTimerValue)
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(43, 1), new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(aacTimerValue), 24)));
            }
        }
        /// <summary>
        /// The attribute repeats Service's name, ID and version. SettingViewer_3_2 carries the same
        /// attribute.
        /// </summary>
        [ImplementsService(Name = "AutomaticAcclimatization", ID = 43, Version = "3.2", IsReleased = true)]
        public class Communication_3_2 : FapiCommunication
        {
            /// <summary>
            /// Holds only the request builder passed to the base class. All state lives there, and
            /// this class only adds requests to it.
            /// </summary>
            public Communication_3_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }

            /// <summary>
            /// Each Get or Set method in this class adds one read, write or command to
            /// RequestBuilder and returns this, so several requests can be chained before the
            /// builder is used. The arguments are service 43, the parameter index, a width, and the
            /// type. For scalars with a number format, the width matches the format's first number,
            /// for example 5 with "ufix&lt;5,0&gt;" and 32 with "ufix&lt;32,0&gt;".
            /// </summary>
            public virtual Communication_3_2 GetAacAcclimatizationLevel()
            {
                RequestBuilder.ReadScalar(43, 3, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes a typed step value rather than a number, so only values that exist as
            /// AacAcclimatizationLevelStep_3_2 instances can be passed. The index (3) and width (3)
            /// must match GetAacAcclimatizationLevel.
            /// </summary>
            public virtual Communication_3_2 SetAacAcclimatizationLevel(AacAcclimatizationLevelStep_3_2 aacAcclimatizationLevel)
            {
                RequestBuilder.WriteScalar(43, 3, 3, FapiParameterType.ClientInput, aacAcclimatizationLevel);
                return this;
            }

            public virtual Communication_3_2 GetAacAttenuationLevel()
            {
                RequestBuilder.ReadScalar(43, 4, 3, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_2 SetAacAttenuationLevel(AacAttenuationLevelStep_3_2 aacAttenuationLevel)
            {
                RequestBuilder.WriteScalar(43, 4, 3, FapiParameterType.ClientInput, aacAttenuationLevel);
                return this;
            }

            public virtual Communication_3_2 GetAacCounter()
            {
                RequestBuilder.ReadScalar(43, 11, 3, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_2 SetAacCounter(AacCounterStep_3_2 aacCounter)
            {
                RequestBuilder.WriteScalar(43, 11, 3, FapiParameterType.ClientInput, aacCounter);
                return this;
            }

            public virtual Communication_3_2 GetAacDuration()
            {
                RequestBuilder.ReadScalar(43, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_2 SetAacDuration(AacDurationStep_3_2 aacDuration)
            {
                RequestBuilder.WriteScalar(43, 0, 3, FapiParameterType.ClientInput, aacDuration);
                return this;
            }

            /// <summary>
            /// The enable flags (indices 7, 8 and 9) use width 1 and the shared EnabledDisabledStep
            /// type rather than a per-service step type.
            /// </summary>
            public virtual Communication_3_2 GetAacEnable()
            {
                RequestBuilder.ReadScalar(43, 7, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_2 SetAacEnable(EnabledDisabledStep aacEnable)
            {
                RequestBuilder.WriteScalar(43, 7, 1, FapiParameterType.ClientInput, aacEnable);
                return this;
            }

            /// <summary>
            /// AacExperienceLevel, AacMode, AacProfile and AacStrategy use width 2. The
            /// acclimatization, attenuation, counter and duration levels use width 3.
            /// </summary>
            public virtual Communication_3_2 GetAacExperienceLevel()
            {
                RequestBuilder.ReadScalar(43, 2, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_2 SetAacExperienceLevel(AacExperienceLevelStep_3_2 aacExperienceLevel)
            {
                RequestBuilder.WriteScalar(43, 2, 2, FapiParameterType.ClientInput, aacExperienceLevel);
                return this;
            }

            public virtual Communication_3_2 GetAacFormula()
            {
                RequestBuilder.ReadScalar(43, 5, 5, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The double is converted through the "ufix&lt;5,0&gt;" format before writing.
            /// SetRawAacFormula writes the same parameter with no conversion.
            /// </summary>
            public virtual Communication_3_2 SetAacFormula(double aacFormula)
            {
                RequestBuilder.WriteScalar(43, 5, 5, FapiParameterType.ClientInput, new NumberParameter("ufix<5,0>"), aacFormula);
                return this;
            }

            /// <summary>
            /// Writes the uint unchanged at width 5, skipping the NumberParameter conversion that
            /// SetAacFormula applies.
            /// </summary>
            public virtual Communication_3_2 SetRawAacFormula(uint aacFormula)
            {
                RequestBuilder.WriteRawScalar(43, 5, 5, FapiParameterType.ClientInput, aacFormula);
                return this;
            }

            /// <summary>
            /// Reads the whole vector. The arguments are index 1, element width 5, and a trailing 8
            /// that the element read and element write also pass, so all three must stay equal.
            /// </summary>
            public virtual Communication_3_2 GetAacGainOffset()
            {
                RequestBuilder.ReadVector(43, 1, 5, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Reads one element selected by vectorID. The same 8 as the whole-vector read is
            /// passed alongside it.
            /// </summary>
            public virtual Communication_3_2 GetAacGainOffset(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(43, 1, 5, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes the whole sequence. Unlike the vector read and element calls, it passes no
            /// trailing 8, only the element width 5 and the values.
            /// </summary>
            public virtual Communication_3_2 SetAacGainOffset(System.Collections.Generic.IEnumerable<AacGainOffsetStep_3_2> aacGainOffset)
            {
                RequestBuilder.WriteVector(43, 1, 5, FapiParameterType.ClientInput, aacGainOffset);
                return this;
            }

            /// <summary>
            /// Writes one element at vectorID. It repeats width 5 and the trailing 8 from the
            /// reads.
            /// </summary>
            public virtual Communication_3_2 SetAacGainOffset(uint vectorID, AacGainOffsetStep_3_2 aacGainOffset)
            {
                RequestBuilder.WriteVectorElement(43, 1, 5, vectorID, 8, FapiParameterType.ClientInput, aacGainOffset);
                return this;
            }

            public virtual Communication_3_2 GetAacIndividualTargetActive()
            {
                RequestBuilder.ReadScalar(43, 9, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_2 SetAacIndividualTargetActive(EnabledDisabledStep aacIndividualTargetActive)
            {
                RequestBuilder.WriteScalar(43, 9, 1, FapiParameterType.ClientInput, aacIndividualTargetActive);
                return this;
            }

            public virtual Communication_3_2 GetAacMode()
            {
                RequestBuilder.ReadScalar(43, 10, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_2 SetAacMode(AacModeStep_3_2 aacMode)
            {
                RequestBuilder.WriteScalar(43, 10, 2, FapiParameterType.ClientInput, aacMode);
                return this;
            }

            public virtual Communication_3_2 GetAacProfile()
            {
                RequestBuilder.ReadScalar(43, 13, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_2 SetAacProfile(AacProfileStep_3_2 aacProfile)
            {
                RequestBuilder.WriteScalar(43, 13, 2, FapiParameterType.ClientInput, aacProfile);
                return this;
            }

            public virtual Communication_3_2 GetAacStartTimestamp()
            {
                RequestBuilder.ReadScalar(43, 6, 32, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Converts the double through "ufix&lt;32,0&gt;", matching the 32-bit width.
            /// SetRawAacStartTimestamp writes the same index as a raw uint.
            /// </summary>
            public virtual Communication_3_2 SetAacStartTimestamp(double aacStartTimestamp)
            {
                RequestBuilder.WriteScalar(43, 6, 32, FapiParameterType.ClientInput, new NumberParameter("ufix<32,0>"), aacStartTimestamp);
                return this;
            }

            /// <summary>
            /// Writes the uint directly at 32 bits. No conversion is applied.
            /// </summary>
            public virtual Communication_3_2 SetRawAacStartTimestamp(uint aacStartTimestamp)
            {
                RequestBuilder.WriteRawScalar(43, 6, 32, FapiParameterType.ClientInput, aacStartTimestamp);
                return this;
            }

            public virtual Communication_3_2 GetAacStrategy()
            {
                RequestBuilder.ReadScalar(43, 12, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_2 SetAacStrategy(AacStrategyStep_3_2 aacStrategy)
            {
                RequestBuilder.WriteScalar(43, 12, 2, FapiParameterType.ClientInput, aacStrategy);
                return this;
            }

            /// <summary>
            /// AacTimer is read from ClientOutputStatus at width 24 and has no setter here. Its
            /// value is acted on through SendAacResetTimerCommand and SendAacSetTimerCommand
            /// instead.
            /// </summary>
            public virtual Communication_3_2 GetAacTimer()
            {
                RequestBuilder.ReadScalar(43, 0, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The ClientOutput vectors pass 20 where the ClientInput gain offset vector passes 8.
            /// The element width 1 matches the "ufix&lt;1,0&gt;" format SettingViewer_3_2 uses for
            /// this parameter.
            /// </summary>
            public virtual Communication_3_2 GetConfiguredAacCrossoverFrequencies()
            {
                RequestBuilder.ReadVector(43, 3, 1, 20, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_2 GetConfiguredAacCrossoverFrequencies(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(43, 3, 1, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Read-only at width 18, matching the "ufix&lt;18,0&gt;" format used to decode it in
            /// SettingViewer_3_2. ConfiguredAacPeriod uses the same width and format.
            /// </summary>
            public virtual Communication_3_2 GetConfiguredAacDuration()
            {
                RequestBuilder.ReadScalar(43, 2, 18, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Index 5 of ClientOutput, not to be confused with AacGainOffset at index 1 of
            /// ClientInput. This one passes 20 rather than 8 and is decoded with its own
            /// ConfiguredAacGainOffsetStep_3_2 type.
            /// </summary>
            public virtual Communication_3_2 GetConfiguredAacGainOffset()
            {
                RequestBuilder.ReadVector(43, 5, 5, 20, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_2 GetConfiguredAacGainOffset(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(43, 5, 5, vectorID, 20, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_2 GetConfiguredAacPeriod()
            {
                RequestBuilder.ReadScalar(43, 4, 18, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_3_2 GetIntelligentAacEnable()
            {
                RequestBuilder.ReadScalar(43, 8, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_3_2 SetIntelligentAacEnable(EnabledDisabledStep intelligentAacEnable)
            {
                RequestBuilder.WriteScalar(43, 8, 1, FapiParameterType.ClientInput, intelligentAacEnable);
                return this;
            }

            /// <summary>
            /// Read at width 5, matching the "ufix&lt;5,0&gt;" format SettingViewer_3_2 applies to
            /// this parameter.
            /// </summary>
            public virtual Communication_3_2 GetUsedNumberOfLogicalAacChannels()
            {
                RequestBuilder.ReadScalar(43, 1, 5, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Queues command 0 with no arguments, the same pair that
            /// Commands_3_2.AacResetTimerCommand returns.
            /// </summary>
            public virtual Communication_3_2 SendAacResetTimerCommand()
            {
                RequestBuilder.SendCommand(43, 0, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Repeats the 24-bit encoding of Commands_3_2.AacSetTimerCommand inline, then queues
            /// command 1 instead of returning the pair.
            /// </summary>
            public virtual Communication_3_2 SendAacSetTimerCommand(double aacTimerValue)
            {
                RequestBuilder.SendCommand(43, 1, new FapiCommandParameters(new BinaryArgument(new NumberParameter("ufix<24,0>").ConvertDoubleToRawValue(aacTimerValue), 24)));
                return this;
            }
        }

        /// <summary>
        /// The viewer carries the same service attribute as Communication_3_2.
        /// </summary>
        [ImplementsService(Name = "AutomaticAcclimatization", ID = 43, Version = "3.2", IsReleased = true)]
        public class SettingViewer_3_2 : FapiSettingViewer
        {
            /// <summary>
            /// The base constructor receives the request first and the callback second, the reverse
            /// of this constructor's order. Every accessor is built once here over the same
            /// fapiRequest, so the viewer reflects that one request and nothing else.
            /// </summary>
            public SettingViewer_3_2(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Step parameters get an accessor built from the numeric ID and the step type's
                // Steps table. They also get unknownStepCallback, which the accessor holds for raw
                // values that are not in that table.
                AacAcclimatizationLevel = new ReadOnlyStepParameterAccessor<AacAcclimatizationLevelStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 3, FapiParameterType.ClientInput), AacAcclimatizationLevelStep_3_2.Steps), unknownStepCallback);
                AacAttenuationLevel = new ReadOnlyStepParameterAccessor<AacAttenuationLevelStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 4, FapiParameterType.ClientInput), AacAttenuationLevelStep_3_2.Steps), unknownStepCallback);
                AacCounter = new ReadOnlyStepParameterAccessor<AacCounterStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 11, FapiParameterType.ClientInput), AacCounterStep_3_2.Steps), unknownStepCallback);
                AacDuration = new ReadOnlyStepParameterAccessor<AacDurationStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 0, FapiParameterType.ClientInput), AacDurationStep_3_2.Steps), unknownStepCallback);
                AacEnable = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 7, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
                AacExperienceLevel = new ReadOnlyStepParameterAccessor<AacExperienceLevelStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 2, FapiParameterType.ClientInput), AacExperienceLevelStep_3_2.Steps), unknownStepCallback);
                // Number parameters get the same NumberParameter format used when writing them
                // ("ufix<5,0>" here, as in SetAacFormula), so written and decoded values go
                // through one format. No unknownStepCallback is passed to number accessors.
                AacFormula = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 5, FapiParameterType.ClientInput), new NumberParameter("ufix<5,0>")));
                // A vector of steps uses the vector accessor with AacGainOffsetStep_3_2.Steps
                // applied to its elements.
                AacGainOffset = new ReadOnlyStepVectorParameterAccessor<AacGainOffsetStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 1, FapiParameterType.ClientInput), AacGainOffsetStep_3_2.Steps), unknownStepCallback);
                AacIndividualTargetActive = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 9, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
                AacMode = new ReadOnlyStepParameterAccessor<AacModeStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 10, FapiParameterType.ClientInput), AacModeStep_3_2.Steps), unknownStepCallback);
                AacProfile = new ReadOnlyStepParameterAccessor<AacProfileStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 13, FapiParameterType.ClientInput), AacProfileStep_3_2.Steps), unknownStepCallback);
                AacStartTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 6, FapiParameterType.ClientInput), new NumberParameter("ufix<32,0>")));
                AacStrategy = new ReadOnlyStepParameterAccessor<AacStrategyStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 12, FapiParameterType.ClientInput), AacStrategyStep_3_2.Steps), unknownStepCallback);
                // Decoded with "ufix<24,0>", matching the 24-bit read in GetAacTimer and the
                // 24-bit timer command argument.
                AacTimer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 0, FapiParameterType.ClientOutputStatus), new NumberParameter("ufix<24,0>")));
                ConfiguredAacCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 3, FapiParameterType.ClientOutput), new NumberParameter("ufix<1,0>")));
                ConfiguredAacDuration = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 2, FapiParameterType.ClientOutput), new NumberParameter("ufix<18,0>")));
                // Uses ConfiguredAacGainOffsetStep_3_2.Steps, not the AacGainOffsetStep_3_2 table
                // of the ClientInput gain offset.
                ConfiguredAacGainOffset = new ReadOnlyStepVectorParameterAccessor<ConfiguredAacGainOffsetStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 5, FapiParameterType.ClientOutput), ConfiguredAacGainOffsetStep_3_2.Steps), unknownStepCallback);
                ConfiguredAacPeriod = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 4, FapiParameterType.ClientOutput), new NumberParameter("ufix<18,0>")));
                IntelligentAacEnable = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 8, FapiParameterType.ClientInput), EnabledDisabledStep.Steps), unknownStepCallback);
                UsedNumberOfLogicalAacChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 1, FapiParameterType.ClientOutput), new NumberParameter("ufix<5,0>")));
                // The two commands are looked up under FapiParameterType.Command with indices 0
                // and 1. The Command type keeps them apart from the AacDuration and AacTimer
                // entries at index 0 and the AacGainOffset and UsedNumberOfLogicalAacChannels
                // entries at index 1. No format or step table is given.
                AacResetTimer = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 0, FapiParameterType.Command)));
                AacSetTimer = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(43, 1, FapiParameterType.Command)));
            }

            /// <summary>
            /// All accessor properties are get-only and set once in the constructor. Virtual
            /// members let a derived viewer replace individual accessors.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<AacAcclimatizationLevelStep_3_2> AacAcclimatizationLevel { get; }
            public virtual ReadOnlyStepParameterAccessor<AacAttenuationLevelStep_3_2> AacAttenuationLevel { get; }
            public virtual ReadOnlyStepParameterAccessor<AacCounterStep_3_2> AacCounter { get; }
            public virtual ReadOnlyStepParameterAccessor<AacDurationStep_3_2> AacDuration { get; }
            public virtual ReadOnlyStepParameterAccessor<EnabledDisabledStep> AacEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<AacExperienceLevelStep_3_2> AacExperienceLevel { get; }
            public virtual ReadOnlyNumberParameterAccessor AacFormula { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<AacGainOffsetStep_3_2> AacGainOffset { get; }
            public virtual ReadOnlyStepParameterAccessor<EnabledDisabledStep> AacIndividualTargetActive { get; }
            public virtual ReadOnlyStepParameterAccessor<AacModeStep_3_2> AacMode { get; }
            public virtual ReadOnlyStepParameterAccessor<AacProfileStep_3_2> AacProfile { get; }
            public virtual ReadOnlyNumberParameterAccessor AacStartTimestamp { get; }
            public virtual ReadOnlyStepParameterAccessor<AacStrategyStep_3_2> AacStrategy { get; }
            public virtual ReadOnlyNumberParameterAccessor AacTimer { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredAacCrossoverFrequencies { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredAacDuration { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<ConfiguredAacGainOffsetStep_3_2> ConfiguredAacGainOffset { get; }
            public virtual ReadOnlyNumberParameterAccessor ConfiguredAacPeriod { get; }
            public virtual ReadOnlyStepParameterAccessor<EnabledDisabledStep> IntelligentAacEnable { get; }
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalAacChannels { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor AacResetTimer { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor AacSetTimer { get; }
        }
    }
}
