/*
 * Publishes the service id and the version 2.3 parameter names of the compression service, split
 * into client inputs, product inputs, client outputs and client status outputs. The static
 * Version_2_3 instance is created on first use of the type and builds the four group objects with
 * it. Each group only exposes get-only strings whose text equals the property name, so
 * CompressionService.Version_2_3.ClientInputs.CompressionRatio1 yields "CompressionRatio1".
 */
using DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration;

namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    public static class CompressionService
    {
        /// <summary>
        /// Fixed id, read-only like every member here.
        /// </summary>
        public static int ServiceId { get; } = 6;

        public static CompressionService__2_3 Version_2_3 { get; } = new CompressionService__2_3();

        public class CompressionService__2_3
        {
            public CompressionServiceClientInputs__2_3 ClientInputs { get; } = new CompressionServiceClientInputs__2_3();
            /// <summary>
            /// MaxCompressionRatio sits in the product-input group, while the client-output group
            /// has a separately named MaximumAllowedCompressionRatio; the two strings differ, so
            /// one cannot stand in for the other.
            /// </summary>
            public CompressionServiceProductInputs__2_3 ProductInputs { get; } = new CompressionServiceProductInputs__2_3();
            public CompressionServiceClientOutputs__2_3 ClientOutputs { get; } = new CompressionServiceClientOutputs__2_3();
            public CompressionServiceClientStatusOutputs__2_3 ClientStatusOutputs { get; } = new CompressionServiceClientStatusOutputs__2_3();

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

            public class CompressionServiceClientOutputs__2_3
            {
                /// <summary>
                /// These ByChannel names pair with the single-value CompressionKneepoint1/2 and
                /// CompressionRatio1/2 client inputs; the text differs only by the ByChannel
                /// suffix.
                /// </summary>
                public string CompressionKneepoint1ByChannel { get; } = "CompressionKneepoint1ByChannel";
                public string CompressionKneepoint2ByChannel { get; } = "CompressionKneepoint2ByChannel";
                public string CompressionKneepointOffset { get; } = "CompressionKneepointOffset";
                public string CompressionRatio1ByChannel { get; } = "CompressionRatio1ByChannel";
                public string CompressionRatio2ByChannel { get; } = "CompressionRatio2ByChannel";
                public string ConfiguredCompressionCrossoverFrequencies { get; } = "ConfiguredCompressionCrossoverFrequencies";
                public string MaximumAllowedCompressionRatio { get; } = "MaximumAllowedCompressionRatio";
                public string UsedNumberOfLogicalCompressionChannels { get; } = "UsedNumberOfLogicalCompressionChannels";
            }

            public class CompressionServiceClientStatusOutputs__2_3
            {
                /// <summary>
                /// Status outputs form their own group, apart from ordinary client outputs.
                /// </summary>
                public string SmoothedBroadbandLevel { get; } = "SmoothedBroadbandLevel";
            }
        }
    }
}
