using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    ///     <para>MicModeService.</para>
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class MicModeService
    {
        /// <summary>
        ///     <para>The serviceid for MicModeService.</para>
        /// </summary>
        public static int ServiceId { get; } = 20;

        /// <summary>
        ///     <para>Version 5.0 of MicModeService.</para>
        /// </summary>
        public static MicModeService__5_0 Version_5_0 { get; } = new MicModeService__5_0();

        /// <summary>
        ///     <para>MicModeService (Version 5.0).</para>
        /// </summary>
        public class MicModeService__5_0
        {
            /// <summary>
            ///     <para>Inputs of type ClientInput for MicModeServiceVar.</para>
            /// </summary>
            public MicModeServiceClientInputs__5_0 ClientInputs { get; } = new MicModeServiceClientInputs__5_0();

            /// <summary>
            ///     <para>Inputs of type ProductInput for MicModeServiceVar.</para>
            /// </summary>
            public MicModeServiceProductInputs__5_0 ProductInputs { get; } = new MicModeServiceProductInputs__5_0();

            /// <summary>
            ///     <para>Outputs of type ClientOutput for MicModeServiceVar.</para>
            /// </summary>
            public MicModeServiceClientOutputs__5_0 ClientOutputs { get; } = new MicModeServiceClientOutputs__5_0();

            /// <summary>
            ///     <para>Outputs of type ClientStatusOutput for MicModeServiceVar.</para>
            /// </summary>
            public MicModeServiceClientStatusOutputs__5_0 ClientStatusOutputs { get; } =
                new MicModeServiceClientStatusOutputs__5_0();

            /// <summary>
            ///     <para>Fellow parstore name.</para>
            /// </summary>
            public class MicModeServiceClientInputs__5_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalCheckboxState { get; } = "DirectionalCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FittingMicMode { get; } = "FittingMicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicEnable { get; } = "MicEnable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicMeasurement { get; } = "MicMeasurement";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicModeAdaptive { get; } = "MicModeAdaptive";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicModeAutomatic { get; } = "MicModeAutomatic";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicModeEnforceFlat { get; } = "MicModeEnforceFlat";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NarrowFocusCheckboxState { get; } = "NarrowFocusCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string OpenOptimizerEnable { get; } = "OpenOptimizerEnable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string ServiceMicMode { get; } = "ServiceMicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SideLookCheckboxState { get; } = "SideLookCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SingleBinDirAvailable { get; } = "SingleBinDirAvailable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SpeechFocusCheckboxState { get; } = "SpeechFocusCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SuppressSpatialOmni { get; } = "SuppressSpatialOmni";
            }

            /// <summary>
            ///     <para>Fellow parstore name.</para>
            /// </summary>
            public class MicModeServiceProductInputs__5_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerDirUpper { get; } = "AmixerDirUpper";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerOpenOptimizer { get; } = "AmixerOpenOptimizer";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerSpatialomni { get; } = "AmixerSpatialomni";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerStatDir { get; } = "AmixerStatDir";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FmmLimitLower { get; } = "FmmLimitLower";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FmmLimitUpper { get; } = "FmmLimitUpper";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FmmMismatchFactor { get; } = "FmmMismatchFactor";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string GainBandsMicModeDual { get; } = "GainBandsMicModeDual";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string GainBandsMicModeSingle { get; } = "GainBandsMicModeSingle";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MatchingRefFrequency { get; } = "MatchingRefFrequency";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicFrequencyCompensationOffset { get; } = "MicFrequencyCompensationOffset";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicNfcMaxchannel { get; } = "MicNfcMaxchannel";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicrophoneDistanceIndex { get; } = "MicrophoneDistanceIndex";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NarrowFocusPerformanceSelection { get; } = "NarrowFocusPerformanceSelection";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NfcNotAvailable { get; } = "NfcNotAvailable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string OmniModeForFitting { get; } = "OmniModeForFitting";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string OmniModeForMeasurement { get; } = "OmniModeForMeasurement";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SlkNotAvailable { get; } = "SlkNotAvailable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SpatialOmniConfig { get; } = "SpatialOmniConfig";
            }

            /// <summary>
            ///     <para>Fellow parstore name.</para>
            /// </summary>
            public class MicModeServiceClientOutputs__5_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicAdaptiveMicMatchingEnabled { get; } =
                    "DirectionalMicAdaptiveMicMatchingEnabled";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicAParameterMax { get; } = "DirectionalMicAParameterMax";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicAParameterMin { get; } = "DirectionalMicAParameterMin";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicEnabled { get; } = "DirectionalMicEnabled";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicEnforceStaticDirectivity { get; } =
                    "DirectionalMicEnforceStaticDirectivity";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicFrequencyCorrectionOffset { get; } =
                    "DirectionalMicFrequencyCorrectionOffset";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicFrequencyResponseCorrectionEnabled { get; } =
                    "DirectionalMicFrequencyResponseCorrectionEnabled";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicManualOutputSignalSelection { get; } =
                    "DirectionalMicManualOutputSignalSelection";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicDistanceIndex { get; } = "DirectionalMicMicDistanceIndex";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicMatchingLowerLimitInDecibels { get; } =
                    "DirectionalMicMicMatchingLowerLimitInDecibels";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicMatchingThreshold { get; } = "DirectionalMicMicMatchingThreshold";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicMatchingUpperLimitInDecibels { get; } =
                    "DirectionalMicMicMatchingUpperLimitInDecibels";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic { get; } =
                    "DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic { get; } =
                    "DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicSpatialOnmiAParameter { get; } = "DirectionalMicSpatialOnmiAParameter";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicStaticDirectivityAParameter { get; } =
                    "DirectionalMicStaticDirectivityAParameter";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FeedbackPathMicMode { get; } = "FeedbackPathMicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FogFrequencyShapingIndex { get; } = "FogFrequencyShapingIndex";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string InputModeCurveMapping { get; } = "InputModeCurveMapping";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicGain { get; } = "MicGain";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicMode { get; } = "MicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NumberOfActiveMicrophones { get; } = "NumberOfActiveMicrophones";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string ReplaceOmniByCard { get; } = "ReplaceOmniByCard";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SignalSource { get; } = "SignalSource";
            }

            /// <summary>
            ///     <para>Fellow parstore name.</para>
            /// </summary>
            public class MicModeServiceClientStatusOutputs__5_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string EffectiveAParameter { get; } = "EffectiveAParameter";
            }
        }

        /// <summary>
        ///     <para>Version 4.0 of MicModeService.</para>
        /// </summary>
        public static MicModeService__4_0 Version_4_0 { get; } = new MicModeService__4_0();

        /// <summary>
        ///     <para>MicModeService (Version 4.0).</para>
        /// </summary>
        public class MicModeService__4_0
        {
            /// <summary>
            ///     <para>Inputs of type ClientInput for MicModeServiceVar.</para>
            /// </summary>
            public MicModeServiceClientInputs__4_0 ClientInputs { get; } = new MicModeServiceClientInputs__4_0();

            /// <summary>
            ///     <para>Inputs of type ProductInput for MicModeServiceVar.</para>
            /// </summary>
            public MicModeServiceProductInputs__4_0 ProductInputs { get; } = new MicModeServiceProductInputs__4_0();

            /// <summary>
            ///     <para>Outputs of type ClientOutput for MicModeServiceVar.</para>
            /// </summary>
            public MicModeServiceClientOutputs__4_0 ClientOutputs { get; } = new MicModeServiceClientOutputs__4_0();

            /// <summary>
            ///     <para>Fellow parstore name.</para>
            /// </summary>
            public class MicModeServiceClientInputs__4_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalCheckboxState { get; } = "DirectionalCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FittingMicMode { get; } = "FittingMicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicEnable { get; } = "MicEnable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicMeasurement { get; } = "MicMeasurement";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicModeAdaptive { get; } = "MicModeAdaptive";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicModeAutomatic { get; } = "MicModeAutomatic";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicModeEnforceFlat { get; } = "MicModeEnforceFlat";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NarrowFocusCheckboxState { get; } = "NarrowFocusCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string OpenOptimizerEnable { get; } = "OpenOptimizerEnable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string ServiceMicMode { get; } = "ServiceMicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SideLookCheckboxState { get; } = "SideLookCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SingleBinDirAvailable { get; } = "SingleBinDirAvailable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SpeechFocusCheckboxState { get; } = "SpeechFocusCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SuppressSpatialOmni { get; } = "SuppressSpatialOmni";
            }

            /// <summary>
            ///     <para>Fellow parstore name.</para>
            /// </summary>
            public class MicModeServiceProductInputs__4_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerDirUpper { get; } = "AmixerDirUpper";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerOpenOptimizer { get; } = "AmixerOpenOptimizer";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerSpatialomni { get; } = "AmixerSpatialomni";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerStatDir { get; } = "AmixerStatDir";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string BwncNotAvailable { get; } = "BwncNotAvailable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FmmLimitLower { get; } = "FmmLimitLower";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FmmLimitUpper { get; } = "FmmLimitUpper";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FmmMismatchFactor { get; } = "FmmMismatchFactor";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string GainBandsMicModeDual { get; } = "GainBandsMicModeDual";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string GainBandsMicModeSingle { get; } = "GainBandsMicModeSingle";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicFrequencyCompensationOffset { get; } = "MicFrequencyCompensationOffset";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicNfcMaxchannel { get; } = "MicNfcMaxchannel";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicrophoneDistanceIndex { get; } = "MicrophoneDistanceIndex";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NarrowFocusPerformanceSelection { get; } = "NarrowFocusPerformanceSelection";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NfcNotAvailable { get; } = "NfcNotAvailable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string OmniModeForFitting { get; } = "OmniModeForFitting";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string OmniModeForMeasurement { get; } = "OmniModeForMeasurement";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SlkNotAvailable { get; } = "SlkNotAvailable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SpatialOmniConfig { get; } = "SpatialOmniConfig";
            }

            /// <summary>
            ///     <para>Fellow parstore name.</para>
            /// </summary>
            public class MicModeServiceClientOutputs__4_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicAdaptiveMicMatchingEnabled { get; } =
                    "DirectionalMicAdaptiveMicMatchingEnabled";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicAParameterMax { get; } = "DirectionalMicAParameterMax";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicAParameterMin { get; } = "DirectionalMicAParameterMin";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicEnabled { get; } = "DirectionalMicEnabled";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicEnforceStaticDirectivity { get; } =
                    "DirectionalMicEnforceStaticDirectivity";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicFrequencyCorrectionOffset { get; } =
                    "DirectionalMicFrequencyCorrectionOffset";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicFrequencyResponseCorrectionEnabled { get; } =
                    "DirectionalMicFrequencyResponseCorrectionEnabled";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicManualOutputSignalSelection { get; } =
                    "DirectionalMicManualOutputSignalSelection";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicDistanceIndex { get; } = "DirectionalMicMicDistanceIndex";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicMatchingLowerLimitInDecibels { get; } =
                    "DirectionalMicMicMatchingLowerLimitInDecibels";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicMatchingThreshold { get; } = "DirectionalMicMicMatchingThreshold";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicMatchingUpperLimitInDecibels { get; } =
                    "DirectionalMicMicMatchingUpperLimitInDecibels";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic { get; } =
                    "DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic { get; } =
                    "DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicSpatialOnmiAParameter { get; } = "DirectionalMicSpatialOnmiAParameter";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicStaticDirectivityAParameter { get; } =
                    "DirectionalMicStaticDirectivityAParameter";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FeedbackPathMicMode { get; } = "FeedbackPathMicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FogFrequencyShapingIndex { get; } = "FogFrequencyShapingIndex";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string InputModeCurveMapping { get; } = "InputModeCurveMapping";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicGain { get; } = "MicGain";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicMode { get; } = "MicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NumberOfActiveMicrophones { get; } = "NumberOfActiveMicrophones";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string ReplaceOmniByCard { get; } = "ReplaceOmniByCard";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SignalSource { get; } = "SignalSource";
            }
        }

        /// <summary>
        ///     <para>Version 3.0 of MicModeService.</para>
        /// </summary>
        public static MicModeService__3_0 Version_3_0 { get; } = new MicModeService__3_0();

        /// <summary>
        ///     <para>MicModeService (Version 3.0).</para>
        /// </summary>
        public class MicModeService__3_0
        {
            /// <summary>
            ///     <para>Inputs of type ClientInput for MicModeServiceVar.</para>
            /// </summary>
            public MicModeServiceClientInputs__3_0 ClientInputs { get; } = new MicModeServiceClientInputs__3_0();

            /// <summary>
            ///     <para>Inputs of type ProductInput for MicModeServiceVar.</para>
            /// </summary>
            public MicModeServiceProductInputs__3_0 ProductInputs { get; } = new MicModeServiceProductInputs__3_0();

            /// <summary>
            ///     <para>Outputs of type ClientOutput for MicModeServiceVar.</para>
            /// </summary>
            public MicModeServiceClientOutputs__3_0 ClientOutputs { get; } = new MicModeServiceClientOutputs__3_0();

            /// <summary>
            ///     <para>Fellow parstore name.</para>
            /// </summary>
            public class MicModeServiceClientInputs__3_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalCheckboxState { get; } = "DirectionalCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FittingMicMode { get; } = "FittingMicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicEnable { get; } = "MicEnable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicMeasurement { get; } = "MicMeasurement";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicModeAdaptive { get; } = "MicModeAdaptive";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicModeAutomatic { get; } = "MicModeAutomatic";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicModeEnforceFlat { get; } = "MicModeEnforceFlat";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NarrowFocusCheckboxState { get; } = "NarrowFocusCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string OpenOptimizerEnable { get; } = "OpenOptimizerEnable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string ServiceMicMode { get; } = "ServiceMicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SideLookCheckboxState { get; } = "SideLookCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SingleBinDirAvailable { get; } = "SingleBinDirAvailable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SpeechFocusCheckboxState { get; } = "SpeechFocusCheckboxState";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SuppressSpatialOmni { get; } = "SuppressSpatialOmni";
            }

            /// <summary>
            ///     <para>Fellow parstore name.</para>
            /// </summary>
            public class MicModeServiceProductInputs__3_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerDirUpper { get; } = "AmixerDirUpper";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerOpenOptimizer { get; } = "AmixerOpenOptimizer";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerSpatialomni { get; } = "AmixerSpatialomni";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string AmixerStatDir { get; } = "AmixerStatDir";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string BwncNotAvailable { get; } = "BwncNotAvailable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FmmLimitLower { get; } = "FmmLimitLower";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FmmLimitUpper { get; } = "FmmLimitUpper";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FmmMismatchFactor { get; } = "FmmMismatchFactor";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string GainBandsMicModeDual { get; } = "GainBandsMicModeDual";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string GainBandsMicModeSingle { get; } = "GainBandsMicModeSingle";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicBinauralDistanceIndex { get; } = "MicBinauralDistanceIndex";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicFrequencyCompensationOffset { get; } = "MicFrequencyCompensationOffset";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicNfcMaxchannel { get; } = "MicNfcMaxchannel";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicrophoneDistanceIndex { get; } = "MicrophoneDistanceIndex";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NarrowFocusPerformanceSelection { get; } = "NarrowFocusPerformanceSelection";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NfcNotAvailable { get; } = "NfcNotAvailable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string OmniModeForFitting { get; } = "OmniModeForFitting";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string OmniModeForMeasurement { get; } = "OmniModeForMeasurement";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SlkNotAvailable { get; } = "SlkNotAvailable";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SpatialOmniConfig { get; } = "SpatialOmniConfig";
            }

            /// <summary>
            ///     <para>Fellow parstore name.</para>
            /// </summary>
            public class MicModeServiceClientOutputs__3_0
            {
                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicAdaptiveMicMatchingEnabled { get; } =
                    "DirectionalMicAdaptiveMicMatchingEnabled";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicAParameterMax { get; } = "DirectionalMicAParameterMax";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicAParameterMin { get; } = "DirectionalMicAParameterMin";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicEnabled { get; } = "DirectionalMicEnabled";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicEnforceStaticDirectivity { get; } =
                    "DirectionalMicEnforceStaticDirectivity";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicFrequencyCorrectionOffset { get; } =
                    "DirectionalMicFrequencyCorrectionOffset";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicFrequencyResponseCorrectionEnabled { get; } =
                    "DirectionalMicFrequencyResponseCorrectionEnabled";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicManualOutputSignalSelection { get; } =
                    "DirectionalMicManualOutputSignalSelection";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicDistanceIndex { get; } = "DirectionalMicMicDistanceIndex";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicMatchingLowerLimitInDecibels { get; } =
                    "DirectionalMicMicMatchingLowerLimitInDecibels";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicMatchingThreshold { get; } = "DirectionalMicMicMatchingThreshold";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicMicMatchingUpperLimitInDecibels { get; } =
                    "DirectionalMicMicMatchingUpperLimitInDecibels";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic { get; } =
                    "DirectionalMicReplaceAdaptiveDirMicWithStaticDirMic";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic { get; } =
                    "DirectionalMicReplaceOmniDirMicWithSpatialOmniDirMic";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicSpatialOnmiAParameter { get; } = "DirectionalMicSpatialOnmiAParameter";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string DirectionalMicStaticDirectivityAParameter { get; } =
                    "DirectionalMicStaticDirectivityAParameter";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FeedbackPathMicMode { get; } = "FeedbackPathMicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string FogFrequencyShapingIndex { get; } = "FogFrequencyShapingIndex";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string InputModeCurveMapping { get; } = "InputModeCurveMapping";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicGain { get; } = "MicGain";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string MicMode { get; } = "MicMode";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string NumberOfActiveMicrophones { get; } = "NumberOfActiveMicrophones";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string ReplaceOmniByCard { get; } = "ReplaceOmniByCard";

                /// <summary>
                ///     <para>Fellow parstore name.</para>
                /// </summary>
                public string SignalSource { get; } = "SignalSource";
            }
        }
    }
}
