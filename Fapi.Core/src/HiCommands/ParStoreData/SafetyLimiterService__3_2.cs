/*
 * Supplies a fixed numeric service id and a catalogue of string keys for one versioned service.
 * The keys are grouped by role into client inputs, product inputs, client outputs and client
 * status outputs. Callers go through the static Version_3_2 singleton to a group and then to a
 * key. For example, SafetyLimiterService.Version_3_2.ClientOutputs.GainTimeConstantAttack returns
 * "GainTimeConstantAttack". Every member is a get-only initializer, so nothing can be changed and
 * no call order is needed.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// The Obsolete message points callers to the strong types in FapiAccess, so every reference to
    /// this class produces an obsolete warning.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class SafetyLimiterService
    {
        /// <summary>
        /// Service id 9 is a plain get-only static value with no link to the version object below,
        /// so code that pairs an id with keys must take both from this class.
        /// </summary>
        public static int ServiceId { get; } = 9;
        /// <summary>
        /// Built once when the static class is first used, so every caller reads the same instance
        /// and the same group objects.
        /// </summary>
        public static SafetyLimiterService__3_2 Version_3_2 { get; } = new SafetyLimiterService__3_2();

        /// <summary>
        /// This class is public and not static, so it can also be constructed directly; any new
        /// instance carries the same key strings.
        /// </summary>
        public class SafetyLimiterService__3_2
        {
            public SafetyLimiterServiceClientInputs__3_2 ClientInputs { get; } = new SafetyLimiterServiceClientInputs__3_2();
            public SafetyLimiterServiceProductInputs__3_2 ProductInputs { get; } = new SafetyLimiterServiceProductInputs__3_2();
            public SafetyLimiterServiceClientOutputs__3_2 ClientOutputs { get; } = new SafetyLimiterServiceClientOutputs__3_2();
            public SafetyLimiterServiceClientStatusOutputs__3_2 ClientStatusOutputs { get; } = new SafetyLimiterServiceClientStatusOutputs__3_2();

            public class SafetyLimiterServiceClientInputs__3_2
            {
                /// <summary>
                /// Each key string equals its property name exactly, so a property and its value
                /// have to be renamed together or they drift apart.
                /// </summary>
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

            public class SafetyLimiterServiceClientOutputs__3_2
            {
                public string ConfiguredHlaSafetyLimiterThresholdsForAppUseCase { get; } = "ConfiguredHlaSafetyLimiterThresholdsForAppUseCase";
                public string ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase { get; } = "ConfiguredHlaSafetyLimiterThresholdsForTorronixUseCase";
                /// <summary>
                /// The four time-constant keys share this group with the enable flags; all eight
                /// are plain strings, so this class carries no value type or range for them.
                /// </summary>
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
