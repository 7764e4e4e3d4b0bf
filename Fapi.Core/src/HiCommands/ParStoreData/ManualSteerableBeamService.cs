// ReSharper disable IdentifierTypo

// ReSharper disable InconsistentNaming

namespace Fapi.Core.HiCommands.ParStoreData
{
    [System.Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class ManualSteerableBeamService
    {
        /// <summary>
        /// Service number 49, distinct from 18 and 19 used by the other services in this namespace.
        /// </summary>
        public static int ServiceId { get; } = 49;

        public static ManualSteerableBeamService__1_0 Version_1_0 { get; } = new ManualSteerableBeamService__1_0();

        #region Version 1.0

        /// <summary>
        /// Groups the 1.0 keys into product inputs, client outputs, client status outputs and
        /// commands. Unlike the other services there is no client-input group, and status keys sit
        /// in their own group rather than among the client outputs.
        /// </summary>
        public class ManualSteerableBeamService__1_0
        {
            public ManualSteerableBeamServiceProductInputs__1_0 ProductInputs { get; } = new ManualSteerableBeamServiceProductInputs__1_0();
            public ManualSteerableBeamServiceClientOutputs__1_0 ClientOutputs { get; } = new ManualSteerableBeamServiceClientOutputs__1_0();
            public ManualSteerableBeamServiceClientStatusOutputs__1_0 ClientStatusOutputs { get; } = new ManualSteerableBeamServiceClientStatusOutputs__1_0();
            public ManualSteerableBeamServiceCommands__1_0 Commands { get; } = new ManualSteerableBeamServiceCommands__1_0();

            public class ManualSteerableBeamServiceProductInputs__1_0
            {
                /// <summary>
                /// Single product-input key. Its output counterpart MsbmAvailable lives in
                /// ClientOutputs under a different literal.
                /// </summary>
                public string MsbmAllowed { get; } = "MsbmAllowed";
            }
            public class ManualSteerableBeamServiceClientOutputs__1_0
            {
                public string MsbmAvailable { get; } = "MsbmAvailable";
            }
            /// <summary>
            /// Two status keys: MsbmActive, and MsbmCurrentDirection, which is a separate literal
            /// from the MsbmDirection command input.
            /// </summary>
            public class ManualSteerableBeamServiceClientStatusOutputs__1_0
            {
                public string MsbmActive { get; } = "MsbmActive";
                public string MsbmCurrentDirection { get; } = "MsbmCurrentDirection";
            }
            /// <summary>
            /// MsbmOff has only a name, with no inputs group. MsbmSetDirection carries one input
            /// key, nested under its own CommandInputs.
            /// </summary>
            public class ManualSteerableBeamServiceCommands__1_0
            {
                public MsbmOffCommand__1_0 MsbmOff { get; } = new MsbmOffCommand__1_0();
                public MsbmSetDirectionCommand__1_0 MsbmSetDirection { get; } = new MsbmSetDirectionCommand__1_0();

                public class MsbmOffCommand__1_0
                {
                    public string Name { get; } = "MsbmOff";
                }
                public class MsbmSetDirectionCommand__1_0
                {
                    public string Name { get; } = "MsbmSetDirection";
                    public MsbmSetDirectionCommandInputs__1_0 CommandInputs { get; } = new MsbmSetDirectionCommandInputs__1_0();

                    public class MsbmSetDirectionCommandInputs__1_0
                    {
                        /// <summary>
                        /// Input key for MsbmSetDirection. It is not the same string as the status
                        /// key MsbmCurrentDirection, so code reading status must use that key, not
                        /// this one.
                        /// </summary>
                        public string MsbmDirection { get; } = "MsbmDirection";
                    }
                }
            }
        }
        #endregion
    }
}
