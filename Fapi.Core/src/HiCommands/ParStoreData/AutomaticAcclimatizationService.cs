/*
 * Exposes the fixed string keys and command names for service 43 at version 3.2 as a tree of
 * nested objects, grouped into client inputs, client outputs, client status outputs and commands.
 * Callers reach a key through the static Version_3_2 instance. For example,
 * AutomaticAcclimatizationService.Version_3_2.ClientInputs.AacMode yields the text "AacMode".
 * Every string property returns a literal identical to its own property name, so changing one
 * without the other breaks that match. Nothing changes after construction, because all members are
 * get-only and set once by their initializers.
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class AutomaticAcclimatizationService
    {
        /// <summary>
        /// Fixed numeric identifier of the service; nothing else in this class derives from or
        /// checks it.
        /// </summary>
        public static int ServiceId { get; } = 43;
        /// <summary>
        /// Built once when the static class is first initialized and shared by all callers. Its
        /// nested group objects are likewise created once, by their property initializers.
        /// </summary>
        public static AutomaticAcclimatizationService__3_2 Version_3_2 { get; } = new AutomaticAcclimatizationService__3_2();
        public class AutomaticAcclimatizationService__3_2
        {
            public AutomaticAcclimatizationServiceClientInputs__3_2 ClientInputs { get; } = new AutomaticAcclimatizationServiceClientInputs__3_2();
            public AutomaticAcclimatizationServiceClientOutputs__3_2 ClientOutputs { get; } = new AutomaticAcclimatizationServiceClientOutputs__3_2();
            public AutomaticAcclimatizationServiceClientStatusOutputs__3_2 ClientStatusOutputs { get; } = new AutomaticAcclimatizationServiceClientStatusOutputs__3_2();
            /// <summary>
            /// Unlike the key groups, commands are objects that carry a Name, and a command that
            /// takes arguments also carries its own input keys.
            /// </summary>
            public AutomaticAcclimatizationServiceCommands__3_2 Commands { get; } = new AutomaticAcclimatizationServiceCommands__3_2();
            public class AutomaticAcclimatizationServiceClientInputs__3_2
            {
                public string AacAcclimatizationLevel { get; } = "AacAcclimatizationLevel";
                public string AacAttenuationLevel { get; } = "AacAttenuationLevel";
                public string AacCounter { get; } = "AacCounter";
                public string AacDuration { get; } = "AacDuration";
                public string AacEnable { get; } = "AacEnable";
                public string AacExperienceLevel { get; } = "AacExperienceLevel";
                public string AacFormula { get; } = "AacFormula";
                public string AacGainOffset { get; } = "AacGainOffset";
                public string AacIndividualTargetActive { get; } = "AacIndividualTargetActive";
                public string AacMode { get; } = "AacMode";
                public string AacProfile { get; } = "AacProfile";
                public string AacStartTimestamp { get; } = "AacStartTimestamp";
                public string AacStrategy { get; } = "AacStrategy";
                public string IntelligentAacEnable { get; } = "IntelligentAacEnable";
            }
            public class AutomaticAcclimatizationServiceClientOutputs__3_2
            {
                public string ConfiguredAacCrossoverFrequencies { get; } = "ConfiguredAacCrossoverFrequencies";
                public string ConfiguredAacDuration { get; } = "ConfiguredAacDuration";
                public string ConfiguredAacGainOffset { get; } = "ConfiguredAacGainOffset";
                public string ConfiguredAacPeriod { get; } = "ConfiguredAacPeriod";
                public string UsedNumberOfLogicalAacChannels { get; } = "UsedNumberOfLogicalAacChannels";
            }
            public class AutomaticAcclimatizationServiceClientStatusOutputs__3_2
            {
                /// <summary>
                /// The only status output key in this version.
                /// </summary>
                public string AacTimer { get; } = "AacTimer";
            }
            public class AutomaticAcclimatizationServiceCommands__3_2
            {
                public AacResetTimerCommand__3_2 AacResetTimer { get; } = new AacResetTimerCommand__3_2();
                public AacSetTimerCommand__3_2 AacSetTimer { get; } = new AacSetTimerCommand__3_2();
                /// <summary>
                /// This command takes no inputs, so its object holds only its Name.
                /// </summary>
                public class AacResetTimerCommand__3_2
                {
                    public string Name { get; } = "AacResetTimer";
                }

                /// <summary>
                /// Unlike AacResetTimer, this command takes an input whose key is reached through
                /// CommandInputs. For example, Commands.AacSetTimer.CommandInputs.AacTimerValue
                /// gives "AacTimerValue".
                /// </summary>
                public class AacSetTimerCommand__3_2
                {
                    public string Name { get; } = "AacSetTimer";

                    public AacSetTimerCommandInputs__3_2 CommandInputs { get; } = new AacSetTimerCommandInputs__3_2();

                    public class AacSetTimerCommandInputs__3_2
                    {
                        public string AacTimerValue { get; } = "AacTimerValue";
                    }
                }

            }
        }
    }
}
