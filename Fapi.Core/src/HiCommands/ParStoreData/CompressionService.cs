/*
 * Holds the compression service's parameter names as string constants, grouped by service version
 * and then by role: client inputs, product inputs, client outputs and client status outputs.
 * Callers reach a name through a chain such as
 * CompressionService.Version_2_4.ClientInputs.CompressionRatio1, which yields the string
 * "CompressionRatio1"; every value equals its own property name. The service number and both
 * version objects are created once, when the static class is first used, and are only read
 * afterwards, so nothing changes at run time. The whole class is marked obsolete, so any use of it
 * is flagged and points to the strong types from FapiAccess instead.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Class containing variable names for the CompressionService
    /// </summary>    
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1649", Justification = "ParStore codegeneration")]
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1651", Justification = "ParStore codegeneration")]
    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1600", Justification = "ParStore codegeneration")]
    [System.Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class CompressionService
    {
        /// <summary>Gets the ParStore service ID for this service</summary>
        public static int ServiceId { get; } = 6;

        /// <summary>Gets constants for version 2.4</summary>
        public static CompressionService__2_4 Version_2_4 { get; } = new CompressionService__2_4();
        
        /// <summary>Gets constants for version 2.3</summary>
        public static CompressionService__2_3 Version_2_3 { get; } = new CompressionService__2_3();
        
        /// <summary>
        /// Version 2.4 group. The static Version_2_4 property keeps a single instance of it, so its
        /// four group objects are built once and shared by all callers.
        /// </summary>
        public class CompressionService__2_4
        {
            public CompressionServiceClientInputs__2_4 ClientInputs { get; } = new CompressionServiceClientInputs__2_4();
            public CompressionServiceProductInputs__2_4 ProductInputs { get; } = new CompressionServiceProductInputs__2_4();
            public CompressionServiceClientOutputs__2_4 ClientOutputs { get; } = new CompressionServiceClientOutputs__2_4();
            public CompressionServiceClientStatusOutputs__2_4 ClientStatusOutputs { get; } = new CompressionServiceClientStatusOutputs__2_4();
            
            /// <summary>
            /// Names the client can set. The kneepoint and ratio names come in pairs numbered 1 and
            /// 2, and each pair has a matching ByChannel name in the client outputs.
            /// </summary>
            public class CompressionServiceClientInputs__2_4
            {
                public string AlmCompressionConfiguration { get; } = "AlmCompressionConfiguration";
                public string AlmEnable { get; } = "AlmEnable";
                public string CompressionAccessibleForUser { get; } = "CompressionAccessibleForUser";
                public string CompressionKneepoint1 { get; } = "CompressionKneepoint1";
                public string CompressionKneepoint2 { get; } = "CompressionKneepoint2";
                public string CompressionRatio1 { get; } = "CompressionRatio1";
                public string CompressionRatio2 { get; } = "CompressionRatio2";
                public string CompressionType { get; } = "CompressionType";
            }

            /// <summary>
            /// Holds one name, MaxCompressionRatio. It is a different string from
            /// MaximumAllowedCompressionRatio in the client outputs, so a lookup must use the group
            /// that matches the key it needs.
            /// </summary>
            public class CompressionServiceProductInputs__2_4
            {
                public string MaxCompressionRatio { get; } = "MaxCompressionRatio";
            }

            /// <summary>
            /// Names read back from the service. They are separate keys from the input names:
            /// CompressionRatio1 and CompressionRatio1ByChannel are different strings, so a caller
            /// that mixes the two groups looks up the wrong key.
            /// </summary>
            public class CompressionServiceClientOutputs__2_4
            {
                public string CompressionKneepoint1ByChannel { get; } = "CompressionKneepoint1ByChannel";
                public string CompressionKneepoint2ByChannel { get; } = "CompressionKneepoint2ByChannel";
                public string CompressionKneepointOffset { get; } = "CompressionKneepointOffset";
                public string CompressionRatio1ByChannel { get; } = "CompressionRatio1ByChannel";
                public string CompressionRatio2ByChannel { get; } = "CompressionRatio2ByChannel";
                public string ConfiguredCompressionCrossoverFrequencies { get; } = "ConfiguredCompressionCrossoverFrequencies";
                public string MaximumAllowedCompressionRatio { get; } = "MaximumAllowedCompressionRatio";
                public string UsedNumberOfLogicalCompressionChannels { get; } = "UsedNumberOfLogicalCompressionChannels";
            }

            /// <summary>
            /// The only status name, kept in its own group apart from the configuration outputs.
            /// </summary>
            public class CompressionServiceClientStatusOutputs__2_4
            {
                public string SmoothedBroadbandLevel { get; } = "SmoothedBroadbandLevel";
            }
        }

        
        /// <summary>
        /// Version 2.3 group. It repeats the 2.4 names group by group and string by string, but the
        /// two versions share no code, so a name edited in one must be checked against the other by
        /// hand.
        /// </summary>
        public class CompressionService__2_3
        {
            public CompressionServiceClientInputs__2_3 ClientInputs { get; } = new CompressionServiceClientInputs__2_3();
            public CompressionServiceProductInputs__2_3 ProductInputs { get; } = new CompressionServiceProductInputs__2_3();
            public CompressionServiceClientOutputs__2_3 ClientOutputs { get; } = new CompressionServiceClientOutputs__2_3();
            public CompressionServiceClientStatusOutputs__2_3 ClientStatusOutputs { get; } = new CompressionServiceClientStatusOutputs__2_3();
            
            /// <summary>
            /// Same eight client input names as version 2.4, each with a value equal to its
            /// property name.
            /// </summary>
            public class CompressionServiceClientInputs__2_3
            {
                public string AlmCompressionConfiguration { get; } = "AlmCompressionConfiguration";
                public string AlmEnable { get; } = "AlmEnable";
                public string CompressionAccessibleForUser { get; } = "CompressionAccessibleForUser";
                public string CompressionKneepoint1 { get; } = "CompressionKneepoint1";
                public string CompressionKneepoint2 { get; } = "CompressionKneepoint2";
                public string CompressionRatio1 { get; } = "CompressionRatio1";
                public string CompressionRatio2 { get; } = "CompressionRatio2";
                public string CompressionType { get; } = "CompressionType";
            }

            public class CompressionServiceProductInputs__2_3
            {
                public string MaxCompressionRatio { get; } = "MaxCompressionRatio";
            }

            /// <summary>
            /// Same eight output names as version 2.4, including the separate
            /// MaximumAllowedCompressionRatio key.
            /// </summary>
            public class CompressionServiceClientOutputs__2_3
            {
                public string CompressionKneepoint1ByChannel { get; } = "CompressionKneepoint1ByChannel";
                public string CompressionKneepoint2ByChannel { get; } = "CompressionKneepoint2ByChannel";
                public string CompressionKneepointOffset { get; } = "CompressionKneepointOffset";
                public string CompressionRatio1ByChannel { get; } = "CompressionRatio1ByChannel";
                public string CompressionRatio2ByChannel { get; } = "CompressionRatio2ByChannel";
                public string ConfiguredCompressionCrossoverFrequencies { get; } = "ConfiguredCompressionCrossoverFrequencies";
                public string MaximumAllowedCompressionRatio { get; } = "MaximumAllowedCompressionRatio";
                public string UsedNumberOfLogicalCompressionChannels { get; } = "UsedNumberOfLogicalCompressionChannels";
            }

            /// <summary>
            /// Same single status name as version 2.4.
            /// </summary>
            public class CompressionServiceClientStatusOutputs__2_3
            {
                public string SmoothedBroadbandLevel { get; } = "SmoothedBroadbandLevel";
            }
        }        
    }
}
