/*
 * Publishes the service id and the version 1.0 names of the values reported by the curve
 * simulation service, all in one client-output group. As in the other services here, the static
 * version instance and its group are created once, and every property returns a fixed string equal
 * to its own name. Several of these texts, such as CompressionKneepoint1ByChannel and
 * MaxCompressionRatio, also appear in CompressionService. The text alone therefore does not tell
 * which service a name belongs to; only the containing class does.
 */
using DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration;

namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    public static class CurveSimulationService
    {
        /// <summary>
        /// Fixed id, distinct from the ids of the other services in this folder (44, 5 and 6).
        /// </summary>
        public static int ServiceId { get; } = 30;

        /// <summary>
        /// Only the 1.0 layout exists, and its instance is shared by every reader.
        /// </summary>
        public static CurveSimulationService__1_0 Version_1_0 { get; } = new CurveSimulationService__1_0();

        public class CurveSimulationService__1_0
        {
            /// <summary>
            /// This is the only group; this version has no input, status or command groups.
            /// </summary>
            public CurveSimulationServiceClientOutputs__1_0 ClientOutputs { get; } = new CurveSimulationServiceClientOutputs__1_0();

            public class CurveSimulationServiceClientOutputs__1_0
            {
                /// <summary>
                /// Entries keep case-insensitive alphabetical order by their text, e.g.
                /// DirectionalMicAdaptive... comes before DirectionalMicAParameterMax.
                /// </summary>
                public string AgcoEnabled { get; } = "AgcoEnabled";
                public string AgcoReserve { get; } = "AgcoReserve";
                public string AudioStreamingGainBands { get; } = "AudioStreamingGainBands";
                public string AutomaticAcclimatizatioGainOffset { get; } = "AutomaticAcclimatizatioGainOffset";
                public string AutomaticAcclimatizationCompressionKneepoint1Offset { get; } = "AutomaticAcclimatizationCompressionKneepoint1Offset";
                public string AutomaticAcclimatizationCompressionRatio1Offset { get; } = "AutomaticAcclimatizationCompressionRatio1Offset";
                public string AutomaticAcclimatizationPeriod { get; } = "AutomaticAcclimatizationPeriod";
                public string AutomaticGainControlCompressionKneepointOffset { get; } = "AutomaticGainControlCompressionKneepointOffset";
                public string BroadbandGain { get; } = "BroadbandGain";
                public string BroadbandGainLimit { get; } = "BroadbandGainLimit";
                public string BroadbandMpoThreshold { get; } = "BroadbandMpoThreshold";
                /// <summary>
                /// ClassifierMappingTable is different text from ClassMapping in ClassifierService
                /// and from ConfiguredClassMapping in the frequency shaping service, so the strings
                /// are not interchangeable.
                /// </summary>
                public string ClassifierMappingTable { get; } = "ClassifierMappingTable";
                /// <summary>
                /// These four ByChannel names carry the same text as the matching client outputs of
                /// CompressionService version 2.3.
                /// </summary>
                public string CompressionKneepoint1ByChannel { get; } = "CompressionKneepoint1ByChannel";
                public string CompressionKneepoint2ByChannel { get; } = "CompressionKneepoint2ByChannel";
                public string CompressionRatio1ByChannel { get; } = "CompressionRatio1ByChannel";
                public string CompressionRatio2ByChannel { get; } = "CompressionRatio2ByChannel";
                /// <summary>
                /// The DirectionalMic names share that prefix. The MicMatching lower and upper
                /// limits end in InDecibels, while the threshold name carries no unit.
                /// </summary>
                public string DirectionalMicAdaptiveMicMatchingEnabled { get; } = "DirectionalMicAdaptiveMicMatchingEnabled";
                public string DirectionalMicAParameterMax { get; } = "DirectionalMicAParameterMax";
                public string DirectionalMicAParameterMin { get; } = "DirectionalMicAParameterMin";
                public string DirectionalMicEnabled { get; } = "DirectionalMicEnabled";
                public string DirectionalMicEnforceStaticDirectivity { get; } = "DirectionalMicEnforceStaticDirectivity";
                public string DirectionalMicFrequencyCorrectionOffset { get; } = "DirectionalMicFrequencyCorrectionOffset";
                public string DirectionalMicFrequencyResponseCorrectionEnabled { get; } = "DirectionalMicFrequencyResponseCorrectionEnabled";
                public string DirectionalMicManualOutputSignalSelection { get; } = "DirectionalMicManualOutputSignalSelection";
                public string DirectionalMicMicDistanceIndex { get; } = "DirectionalMicMicDistanceIndex";
                public string DirectionalMicMicMatchingLowerLimitInDecibels { get; } = "DirectionalMicMicMatchingLowerLimitInDecibels";
                public string DirectionalMicMicMatchingThreshold { get; } = "DirectionalMicMicMatchingThreshold";
                public string DirectionalMicMicMatchingUpperLimitInDecibels { get; } = "DirectionalMicMicMatchingUpperLimitInDecibels";
                public string DirectionalMicOmniModeSelection { get; } = "DirectionalMicOmniModeSelection";
                public string DirectionalMicSpatialOnmiAParameter { get; } = "DirectionalMicSpatialOnmiAParameter";
                public string DirectionalMicStaticDirectivityAParameter { get; } = "DirectionalMicStaticDirectivityAParameter";
                public string FrequencyCompressionChannelMapHi { get; } = "FrequencyCompressionChannelMapHi";
                public string FrequencyCompressionChannelMapLo { get; } = "FrequencyCompressionChannelMapLo";
                public string GainLimitOffsets { get; } = "GainLimitOffsets";
                public string LowFrequencySplitbandFilterFrequency { get; } = "LowFrequencySplitbandFilterFrequency";
                public string LowFrequencyThreshold { get; } = "LowFrequencyThreshold";
                /// <summary>
                /// Same text as the product input of CompressionService, but exposed here as a
                /// client output.
                /// </summary>
                public string MaxCompressionRatio { get; } = "MaxCompressionRatio";
                public string MaximumPowerOutputEnabled { get; } = "MaximumPowerOutputEnabled";
                public string MaximumPowerOutputLevelCompressionConceptEnabled { get; } = "MaximumPowerOutputLevelCompressionConceptEnabled";
                public string MaximumPowerOutputOffset { get; } = "MaximumPowerOutputOffset";
                public string MicGainBands { get; } = "MicGainBands";
                public string MpoThreshold { get; } = "MpoThreshold";
                /// <summary>
                /// NumberOfActiveGainChannels is a separate name from the UsedNumberOfLogical...
                /// channel counts in the compression and frequency shaping services.
                /// </summary>
                public string NumberOfActiveGainChannels { get; } = "NumberOfActiveGainChannels";
                public string PeekClippingEnabled { get; } = "PeekClippingEnabled";
                public string PhysicalGains { get; } = "PhysicalGains";
                public string ScShape { get; } = "ScShape";
                public string SignalRoutingGainConfiguration { get; } = "SignalRoutingGainConfiguration";
                /// <summary>
                /// The SoundLearning names share one prefix and have separate lower and upper limit
                /// entries.
                /// </summary>
                public string SoundLearningApplied { get; } = "SoundLearningApplied";
                public string SoundLearningCrEnabled { get; } = "SoundLearningCrEnabled";
                public string SoundLearningEnabled { get; } = "SoundLearningEnabled";
                public string SoundLearningLowerLimit { get; } = "SoundLearningLowerLimit";
                public string SoundLearningUpperLimit { get; } = "SoundLearningUpperLimit";
                public string TeleCareEnabled { get; } = "TeleCareEnabled";
                /// <summary>
                /// The Tinnitus entries sit beside the plain VcResetPosition;
                /// TinnitusVcResetPosition is a distinct name, not an alias.
                /// </summary>
                public string TinnitusMaskerMode { get; } = "TinnitusMaskerMode";
                public string TinnitusNoiseAttenuationDisabled { get; } = "TinnitusNoiseAttenuationDisabled";
                public string TinnitusVcResetPosition { get; } = "TinnitusVcResetPosition";
                public string VcResetPosition { get; } = "VcResetPosition";
            }
        }
    }
}
