/*
 * Exposes the version 3.2 key texts for safety-limiter values, grouped into client inputs, product
 * inputs, client outputs and status outputs. Checksum keys sit beside the threshold keys: client
 * inputs pair one general checksum with one per use case, and the status outputs hold the single
 * key SafetyLimiterChecksumValid. Every string equals its property name, and all objects are set
 * by initializers and never replaced.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// Service 9, version 3.2. Thresholds appear in four places: as client inputs, as product
    /// inputs for the App and Torronix use cases, and in configured form as client outputs.
    /// </summary>
    public static class SafetyLimiterService
    {
        public static int ServiceId { get; } = 9;

        /// <summary>
        /// One shared instance, created with the static class.
        /// </summary>
        public static SafetyLimiterService__3_2 Version_3_2 { get; } = new SafetyLimiterService__3_2();

        public class SafetyLimiterService__3_2
        {
            public SafetyLimiterServiceClientInputs__3_2 ClientInputs { get; } = new SafetyLimiterServiceClientInputs__3_2();

            public SafetyLimiterServiceProductInputs__3_2 ProductInputs { get; } = new SafetyLimiterServiceProductInputs__3_2();

            public SafetyLimiterServiceClientOutputs__3_2 ClientOutputs { get; } = new SafetyLimiterServiceClientOutputs__3_2();

            public SafetyLimiterServiceClientStatusOutputs__3_2 ClientStatusOutputs { get; } = new SafetyLimiterServiceClientStatusOutputs__3_2();

            /// <summary>
            /// Three checksum keys and one thresholds key. The per-use-case checksums have
            /// threshold counterparts only in the product inputs and client outputs, not here.
            /// </summary>
            public class SafetyLimiterServiceClientInputs__3_2
            {
                public string HlaSafetyLimiterChecksumForAppUseCase { get; } = "HlaSafetyLimiterChecksumForAppUseCase";

                public string HlaSafetyLimiterChecksumForTorronixUseCase { get; } = "HlaSafetyLimiterChecksumForTorronixUseCase";

                public string SafetyLimiterChecksum { get; } = "SafetyLimiterChecksum";

                public string SafetyLimiterThresholds { get; } = "SafetyLimiterThresholds";
            }

            public class SafetyLimiterServiceProductInputs__3_2
            {
                public string HlaSafetyLimiterThresholdsForAppUseCase { get; } = "HlaSafetyLimiterThresholdsForAppUseCase";

                public string HlaSafetyLimiterThresholdsForTorronixUseCase { get; } = "HlaSafetyLimiterThresholdsForTorronixUseCase";
            }

            /// <summary>
            /// Besides the two configured threshold keys, this group holds attack and release
            /// time-constant keys for gain and for level, plus ReceiverTestModeEnabled and
            /// SafetyLimiterEnabled.
            /// </summary>
            public class SafetyLimiterServiceClientOutputs__3_2
            {
                /// <summary>
                /// Each configured key is the product-input name prefixed with Configured:
                /// HlaSafetyLimiterThresholdsForAppUseCase becomes
                /// ConfiguredHlaSafetyLimiterThresholdsForAppUseCase.
                /// </summary>
                public string ConfiguredHlaSafetyLimiterThresholdsForAppUseCase { get; } = "ConfiguredHlaSafetyLimiterThresholdsForAppUseCase";

                public string ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase { get; } = "ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase";

                public string GainTimeConstantAttack { get; } = "GainTimeConstantAttack";

                public string GainTimeConstantRelease { get; } = "GainTimeConstantRelease";

                public string LevelTimeConstantAttack { get; } = "LevelTimeConstantAttack";

                public string LevelTimeConstantRelease { get; } = "LevelTimeConstantRelease";

                public string ReceiverTestModeEnabled { get; } = "ReceiverTestModeEnabled";

                public string SafetyLimiterEnabled { get; } = "SafetyLimiterEnabled";
            }

            public class SafetyLimiterServiceClientStatusOutputs__3_2
            {
                public string SafetyLimiterChecksumValid { get; } = "SafetyLimiterChecksumValid";
            }
        }
    }
}
