namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    /// <summary>
    /// ParStore Services
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class ClassBasedFrequencyShapingService
    {
        /// <summary>
        /// ServiceId
        /// </summary>
        public static Int32 ServiceId { get; } = 44;

        /// <summary>
        /// Service functions
        /// </summary>
        public static ClassBasedFrequencyShapingService__5_1 Version_5_1 { get; } = new ClassBasedFrequencyShapingService__5_1();

        /// <summary>
        /// Service functions
        /// </summary>
        public class ClassBasedFrequencyShapingService__5_1
        {
            /// <summary>
            /// Client inputs
            /// </summary>
            public ClassBasedFrequencyShapingServiceClientInputs__5_1 ClientInputs { get; } = new ClassBasedFrequencyShapingServiceClientInputs__5_1();
            /// <summary>
            /// Client outputs
            /// </summary>
            public ClassBasedFrequencyShapingServiceClientOutputs__5_1 ClientOutputs { get; } = new ClassBasedFrequencyShapingServiceClientOutputs__5_1();
            /// <summary>
            /// Client status outputs
            /// </summary>
            public ClassBasedFrequencyShapingServiceClientStatusOutputs__5_1 ClientStatusOutputs { get; } = new ClassBasedFrequencyShapingServiceClientStatusOutputs__5_1();
            /// <summary>
            /// Commands
            /// </summary>
            public ClassBasedFrequencyShapingServiceCommands__5_1 Commands { get; } = new ClassBasedFrequencyShapingServiceCommands__5_1();

            /// <summary>
            /// Client inputs
            /// </summary>
            public class ClassBasedFrequencyShapingServiceClientInputs__5_1
            {
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String BluetoothSelectedForCbfs { get; } = "BluetoothSelectedForCbfs";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsClassSelected { get; } = "CbfsClassSelected";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsCr1OffsetCar { get; } = "CbfsCr1OffsetCar";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsCr1OffsetChallenging { get; } = "CbfsCr1OffsetChallenging";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsCr1OffsetMusic { get; } = "CbfsCr1OffsetMusic";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsCr1OffsetRelax { get; } = "CbfsCr1OffsetRelax";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsCr2OffsetCar { get; } = "CbfsCr2OffsetCar";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsCr2OffsetChallenging { get; } = "CbfsCr2OffsetChallenging";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsCr2OffsetMusic { get; } = "CbfsCr2OffsetMusic";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsCr2OffsetRelax { get; } = "CbfsCr2OffsetRelax";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsEnable { get; } = "CbfsEnable";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsGainOffsetCar { get; } = "CbfsGainOffsetCar";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsGainOffsetChallenging { get; } = "CbfsGainOffsetChallenging";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsGainOffsetMusic { get; } = "CbfsGainOffsetMusic";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsGainOffsetRelax { get; } = "CbfsGainOffsetRelax";
                /// <summary>
                /// Parameter Name
                /// </summary>
                public String CbfsIndividualPresetActive { get; } = "CbfsIndividualPresetActive";
            }

            /// <summary>
            /// Client outputs
            /// </summary>
            public class ClassBasedFrequencyShapingServiceClientOutputs__5_1
            {
                /// <summary>
                /// Output symbol
                /// </summary>
                public String ConfiguredClassMapping { get; } = "ConfiguredClassMapping";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String NumberOfAvailableClasses { get; } = "NumberOfAvailableClasses";
                /// <summary>
                /// Output symbol
                /// </summary>
                public String UsedNumberOfLogicalCbfsChannels { get; } = "UsedNumberOfLogicalCbfsChannels";
            }

            /// <summary>
            /// Client status outputs
            /// </summary>
            public class ClassBasedFrequencyShapingServiceClientStatusOutputs__5_1
            {
                /// <summary>
                /// Output symbol
                /// </summary>
                public String CbfsClassFreezeStatus { get; } = "CbfsClassFreezeStatus";
            }

            /// <summary>
            /// Commands
            /// </summary>
            public class ClassBasedFrequencyShapingServiceCommands__5_1
            {
                /// <summary>
                /// Command
                /// </summary>
                public CbfsClassFreezeUnfreezeCommand__5_1 CbfsClassFreezeUnfreeze { get; } = new CbfsClassFreezeUnfreezeCommand__5_1();

                /// <summary>
                /// Command
                /// </summary>
                public class CbfsClassFreezeUnfreezeCommand__5_1
                {
                    /// <summary>
                    /// Command identifier
                    /// </summary>
                    public String Name { get; } = "CbfsClassFreezeUnfreeze";
                    /// <summary>
                    /// Command inputs
                    /// </summary>
                    public CbfsClassFreezeUnfreezeCommandInputs__5_1 CommandInputs { get; } = new CbfsClassFreezeUnfreezeCommandInputs__5_1();

                    /// <summary>
                    /// Command inputs
                    /// </summary>
                    public class CbfsClassFreezeUnfreezeCommandInputs__5_1
                    {
                        /// <summary>
                        /// Input name
                        /// </summary>
                        public String CbfsClassSelection { get; } = "CbfsClassSelection";
                    }
                }
            }
        }
    }
}
