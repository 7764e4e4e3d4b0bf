/*
 * Groups the string keys of service 21 by version, newest first. Each version holds its keys in a
 * nested client-input class, and 5.0 alone adds a product-input class. A key is reached through a
 * chain such as NoiseReductionService.Version_4_1.ClientInputs.SpassEnable, which returns
 * "SpassEnable". The three version objects are created once by the static property initializers
 * and hold only get-only strings, so all callers share them. Key sets differ between versions, so
 * the version a caller picks decides which names exist at compile time. The Obsolete attribute
 * flags every use with a warning.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    /// <summary>
	/// Service section: NoiseReductionService
	/// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class NoiseReductionService
    {
        /************************************************************************************************
         * Required definitions for a service
         ***********************************************************************************************/
        public static int ServiceId { get; } = 21;

        /// <summary>
        /// Version 5.0 is the only one here with a ProductInputs group. Its client inputs keep the
        /// Fine, classifier, automatic and SpeechNoiseManagement keys, but carry none of the Fancy,
        /// Spass or Vad keys found in 4.x.
        /// </summary>
        public static NoiseReductionService__5_0 Version_5_0 { get; } = new NoiseReductionService__5_0();

        public static NoiseReductionService__4_1 Version_4_1 { get; } = new NoiseReductionService__4_1();

        public static NoiseReductionService__4_0 Version_4_0 { get; } = new NoiseReductionService__4_0();


        /************************************************************************************************
         * Content of the services,
         ***********************************************************************************************/
        public class NoiseReductionService__5_0
        {
            public NoiseReductionServiceClientInputs__5_0 ClientInputs { get; } = new NoiseReductionServiceClientInputs__5_0();

            public NoiseReductionServiceProductInputs__5_0 ProductInputs { get; } = new NoiseReductionServiceProductInputs__5_0();

        
            public class NoiseReductionServiceClientInputs__5_0
            {
                /// <summary>
                /// Keys shared across versions are separate properties on separate classes, so
                /// changing a key string in one version leaves the same key in the other versions
                /// untouched.
                /// </summary>
                public string AutomaticNoiseReductionEnableForUser { get; } = "AutomaticNoiseReductionEnableForUser";
                public string ClassifierApplicationEnable { get; } = "ClassifierApplicationEnable";
                public string FineEnable { get; } = "FineEnable";
                public string FineStrength { get; } = "FineStrength";
                public string NruAntiComAEnable { get; } = "NruAntiComAEnable";
                /// <summary>
                /// The broadband and multichannel SpeechNoiseManagement strength keys exist only in
                /// 5.0; the 4.x versions expose separate Fancy and Vad strength keys.
                /// </summary>
                public string SpeechNoiseManagementBroadbandStrength { get; } = "SpeechNoiseManagementBroadbandStrength";
                public string SpeechNoiseManagementEnable { get; } = "SpeechNoiseManagementEnable";
                public string SpeechNoiseManagementMode { get; } = "SpeechNoiseManagementMode";
                public string SpeechNoiseManagementMultichannelStrength { get; } = "SpeechNoiseManagementMultichannelStrength";
            }

            public class NoiseReductionServiceProductInputs__5_0
            {
                /// <summary>
                /// This is the only product input of 5.0, and callers using a 4.x version have no
                /// ProductInputs property at all.
                /// </summary>
                public string SpeechNoiseManagementVadOnlyMode { get; } = "SpeechNoiseManagementVadOnlyMode";
            }
        }

        public class NoiseReductionService__4_1
        {
            public NoiseReductionServiceClientInputs__4_1 ClientInputs { get; } = new NoiseReductionServiceClientInputs__4_1();

        
            /// <summary>
            /// Version 4.1 has every 4.0 key plus FancyMultichannelStrength,
            /// SpeechNoiseManagementMode and VadMultichannelStrength, giving thirteen keys against
            /// ten.
            /// </summary>
            public class NoiseReductionServiceClientInputs__4_1
            {
                public string AutomaticNoiseReductionEnableForUser { get; } = "AutomaticNoiseReductionEnableForUser";
                public string ClassifierApplicationEnable { get; } = "ClassifierApplicationEnable";
                public string FancyBroadbandStrength { get; } = "FancyBroadbandStrength";
                public string FancyMultichannelStrength { get; } = "FancyMultichannelStrength";
                public string FineEnable { get; } = "FineEnable";
                public string FineStrength { get; } = "FineStrength";
                public string NruAntiComAEnable { get; } = "NruAntiComAEnable";
                public string SpassEnable { get; } = "SpassEnable";
                public string SpassStrength { get; } = "SpassStrength";
                public string SpeechNoiseManagementEnable { get; } = "SpeechNoiseManagementEnable";
                public string SpeechNoiseManagementMode { get; } = "SpeechNoiseManagementMode";
                public string VadBroadbandStrength { get; } = "VadBroadbandStrength";
                public string VadMultichannelStrength { get; } = "VadMultichannelStrength";
            }
        }

        /// <summary>
        /// Version 4.0 has only a ClientInputs group and, unlike 4.1, no mode key and no
        /// multichannel strength keys.
        /// </summary>
        public class NoiseReductionService__4_0
        {
            public NoiseReductionServiceClientInputs__4_0 ClientInputs { get; } = new NoiseReductionServiceClientInputs__4_0();

        
            public class NoiseReductionServiceClientInputs__4_0
            {
                public string AutomaticNoiseReductionEnableForUser { get; } = "AutomaticNoiseReductionEnableForUser";
                public string ClassifierApplicationEnable { get; } = "ClassifierApplicationEnable";
                public string FancyBroadbandStrength { get; } = "FancyBroadbandStrength";
                public string FineEnable { get; } = "FineEnable";
                public string FineStrength { get; } = "FineStrength";
                public string NruAntiComAEnable { get; } = "NruAntiComAEnable";
                public string SpassEnable { get; } = "SpassEnable";
                public string SpassStrength { get; } = "SpassStrength";
                public string SpeechNoiseManagementEnable { get; } = "SpeechNoiseManagementEnable";
                public string VadBroadbandStrength { get; } = "VadBroadbandStrength";
            }
        }
    }
}
