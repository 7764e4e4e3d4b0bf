/*
 * Exposes, for service number 48 at version 1.0, four key groups: client inputs, product inputs,
 * client outputs and client status outputs. Each group is a separate class on the single shared
 * Version_1_0 object, and every property returns a string literal equal to its own name.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class DigitalAssistantService
    {
        public static int ServiceId => 48;

        public static DigitalAssistantService__1_0 Version_1_0 { get; } = new DigitalAssistantService__1_0();

        public class DigitalAssistantService__1_0
        {
            public DigitalAssistantServiceClientInputs__1_0 ClientInputs { get; } = new DigitalAssistantServiceClientInputs__1_0();

            public DigitalAssistantServiceProductInputs__1_0 ProductInputs { get; } = new DigitalAssistantServiceProductInputs__1_0();

            public DigitalAssistantServiceClientOutputs__1_0 ClientOutputs { get; } = new DigitalAssistantServiceClientOutputs__1_0();

            public DigitalAssistantServiceClientStatusOutputs__1_0 ClientStatusOutputs { get; } = new DigitalAssistantServiceClientStatusOutputs__1_0();

            /// <summary>
            /// Three client input keys; enabling, identifying and signalling changed settings each
            /// use their own key.
            /// </summary>
            public class DigitalAssistantServiceClientInputs__1_0
            {
                public string DigitalAssistantEnable => "DigitalAssistantEnable";
                public string DigitalAssistantGuid => "DigitalAssistantGuid";
                public string DigitalAssistantSettingsChanged => "DigitalAssistantSettingsChanged";
            }

            /// <summary>
            /// A product inputs group, which the detection service does not have; its only key is
            /// DigitalAssistantAllowed.
            /// </summary>
            public class DigitalAssistantServiceProductInputs__1_0
            {
                public string DigitalAssistantAllowed => "DigitalAssistantAllowed";
            }

            public class DigitalAssistantServiceClientOutputs__1_0
            {
                public string DigitalAssistantAvailable => "DigitalAssistantAvailable";
            }

            /// <summary>
            /// The single status key returns "FourBandLevelMeter"; its name does not share the
            /// DigitalAssistant prefix of the other keys in this service.
            /// </summary>
            public class DigitalAssistantServiceClientStatusOutputs__1_0
            {
                public string FourBandLevelMeter => "FourBandLevelMeter";
            }
        }
    }
}
