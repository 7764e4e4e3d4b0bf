/*
 * Holds the string keys and the command name for service 40 at version 2.1, laid out as nested
 * objects beneath the static Version_2_1 instance. This version has client inputs, client status
 * outputs and a single command, but no client outputs group. Each string property returns a
 * literal equal to its own name. For example, Version_2_1.ClientStatusOutputs.DetectedReceiverType
 * gives "DetectedReceiverType".
 */
using System;

namespace Fapi.Core.HiCommands.ParStoreData
{
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class AutomaticReceiverDetectionService
    {
        /// <summary>
        /// Fixed numeric identifier of the service, used as given.
        /// </summary>
        public static int ServiceId { get; } = 40;
        /// <summary>
        /// Created once at static initialization and shared by every caller, so all lookups see the
        /// same group objects.
        /// </summary>
        public static AutomaticReceiverDetectionService__2_1 Version_2_1 { get; } = new AutomaticReceiverDetectionService__2_1();
        public class AutomaticReceiverDetectionService__2_1
        {
            public AutomaticReceiverDetectionServiceClientInputs__2_1 ClientInputs { get; } = new AutomaticReceiverDetectionServiceClientInputs__2_1();
            public AutomaticReceiverDetectionServiceClientStatusOutputs__2_1 ClientStatusOutputs { get; } = new AutomaticReceiverDetectionServiceClientStatusOutputs__2_1();
            public AutomaticReceiverDetectionServiceCommands__2_1 Commands { get; } = new AutomaticReceiverDetectionServiceCommands__2_1();
            public class AutomaticReceiverDetectionServiceClientInputs__2_1
            {
                public string ArdType { get; } = "ArdType";
                public string ReceiverTypePreset { get; } = "ReceiverTypePreset";
            }
            public class AutomaticReceiverDetectionServiceClientStatusOutputs__2_1
            {
                public string ArdGainAttenuationActive { get; } = "ArdGainAttenuationActive";
                public string DetectedReceiverChanged { get; } = "DetectedReceiverChanged";
                public string DetectedReceiverType { get; } = "DetectedReceiverType";
            }
            public class AutomaticReceiverDetectionServiceCommands__2_1
            {
                /// <summary>
                /// The only command in this version; it takes no inputs, so its object holds just a
                /// Name.
                /// </summary>
                public PerformReceiverDetectionCommand__2_1 PerformReceiverDetection { get; } = new PerformReceiverDetectionCommand__2_1();
                public class PerformReceiverDetectionCommand__2_1
                {
                    public string Name { get; } = "PerformReceiverDetection";
                }
            }
        }
    }
}
