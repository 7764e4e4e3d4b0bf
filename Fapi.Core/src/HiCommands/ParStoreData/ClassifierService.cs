namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    /// <summary>
    /// ParStore Services
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class ClassifierService
    {
        /// <summary>
        /// ServiceId
        /// </summary>
        public static Int32 ServiceId { get; } = 5;

        /// <summary>
        /// Service functions
        /// </summary>
        public static ClassifierService__5_0 Version_5_0 { get; } = new ClassifierService__5_0();

        /// <summary>
        /// Service functions
        /// </summary>
        public class ClassifierService__5_0
        {
            /// <summary>
            /// Client inputs
            /// </summary>
            public ClassifierServiceClientInputs__5_0 ClientInputs { get; } = new ClassifierServiceClientInputs__5_0();
            /// <summary>
            /// Product inputs
            /// </summary>
            public ClassifierServiceProductInputs__5_0 ProductInputs { get; } = new ClassifierServiceProductInputs__5_0();

            /// <summary>
            /// Client inputs
            /// </summary>
            public class ClassifierServiceClientInputs__5_0
            {
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String ClassifierEnable { get; } = "ClassifierEnable";
            }

            /// <summary>
            /// Product inputs
            /// </summary>
            public class ClassifierServiceProductInputs__5_0
            {
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String ClassMapping { get; } = "ClassMapping";
            }
        }
    }
}
