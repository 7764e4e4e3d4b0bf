/*
 * Exposes the string keys of service 47 as read-only properties. The keys are grouped by service
 * version, then by client inputs, product inputs and client outputs. A caller walks from a static
 * version property down to a group and reads a key. For example,
 * NaturalFocusService.Version_2_1.ClientOutputs.NaturalFocusActive returns "NaturalFocusActive".
 * Each version object and its groups are built once by the static property initializers and hold
 * only get-only strings, so every caller shares the same instances. The Obsolete attribute makes
 * each use raise a compiler warning.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    /// <summary>
	/// Service section: NaturalFocusService
	/// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class NaturalFocusService
    {
        /************************************************************************************************
         * Required definitions for a service
         ***********************************************************************************************/
        public static int ServiceId { get; } = 47;

        /// <summary>
        /// Version 2.1 has the same input keys as 2.0 plus two more client output keys. The
        /// versions are separate nested types, so code written against one version's groups does
        /// not compile against the other's.
        /// </summary>
        public static NaturalFocusService__2_1 Version_2_1 { get; } = new NaturalFocusService__2_1();

        public static NaturalFocusService__2_0 Version_2_0 { get; } = new NaturalFocusService__2_0();


        /************************************************************************************************
         * Content of the services,
         ***********************************************************************************************/
        public class NaturalFocusService__2_1
        {
            public NaturalFocusServiceClientInputs__2_1 ClientInputs { get; } = new NaturalFocusServiceClientInputs__2_1();

            public NaturalFocusServiceProductInputs__2_1 ProductInputs { get; } = new NaturalFocusServiceProductInputs__2_1();

            public NaturalFocusServiceClientOutputs__2_1 ClientOutputs { get; } = new NaturalFocusServiceClientOutputs__2_1();

        
            public class NaturalFocusServiceClientInputs__2_1
            {
                /// <summary>
                /// Each value is the literal text of its own property name, so renaming the
                /// property does not change the key string it returns.
                /// </summary>
                public string NaturalFocusStrengthPreset { get; } = "NaturalFocusStrengthPreset";
            }

            public class NaturalFocusServiceProductInputs__2_1
            {
                public string NaturalFocusAllowed { get; } = "NaturalFocusAllowed";
            }

            public class NaturalFocusServiceClientOutputs__2_1
            {
                /// <summary>
                /// These two compression keys exist only in the 2.1 outputs; a caller going through
                /// Version_2_0 has no property for them.
                /// </summary>
                public string MultiSourceCompressionActive { get; } = "MultiSourceCompressionActive";
                public string MultiSourceCompressionAvailable { get; } = "MultiSourceCompressionAvailable";
                public string NaturalFocusActive { get; } = "NaturalFocusActive";
                public string NaturalFocusAvailable { get; } = "NaturalFocusAvailable";
            }
        }

        public class NaturalFocusService__2_0
        {
            public NaturalFocusServiceClientInputs__2_0 ClientInputs { get; } = new NaturalFocusServiceClientInputs__2_0();

            public NaturalFocusServiceProductInputs__2_0 ProductInputs { get; } = new NaturalFocusServiceProductInputs__2_0();

            public NaturalFocusServiceClientOutputs__2_0 ClientOutputs { get; } = new NaturalFocusServiceClientOutputs__2_0();

        
            public class NaturalFocusServiceClientInputs__2_0
            {
                public string NaturalFocusStrengthPreset { get; } = "NaturalFocusStrengthPreset";
            }

            public class NaturalFocusServiceProductInputs__2_0
            {
                public string NaturalFocusAllowed { get; } = "NaturalFocusAllowed";
            }

            public class NaturalFocusServiceClientOutputs__2_0
            {
                public string NaturalFocusActive { get; } = "NaturalFocusActive";
                public string NaturalFocusAvailable { get; } = "NaturalFocusAvailable";
            }
        }
    }
}
