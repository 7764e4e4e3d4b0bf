/*
 * Gives the service id 212 and a single version, 4_0, of string keys in four groups: client
 * inputs, product inputs, client status outputs and commands. The commands group holds an object
 * instead of a string. That object, TriggerMiBerTest, pairs a command name with its own input-key
 * group one level deeper. All objects are built once by get-only property initializers and reached
 * through the static Version_4_0 property, and each key's text equals its property name.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    /// <summary>
    /// Like the class it sits beside, this is marked obsolete, so each reference raises a compiler
    /// warning, not an error.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class MiBitErrorRateTestService
    {
        /// <summary>
        /// Every read yields 212, because the body is an expression with no backing field.
        /// </summary>
        public static int ServiceId => 212;
        
        public static MiBitErrorRateTestService__4_0 Version_4_0 { get; } = new MiBitErrorRateTestService__4_0();

        public class MiBitErrorRateTestService__4_0
        {
            public MiBitErrorRateTestServiceClientInputs__4_0 ClientInputs { get; } 
                = new MiBitErrorRateTestServiceClientInputs__4_0();

            public MiBitErrorRateTestServiceProductInputs__4_0 ProductInputs { get; } 
                = new MiBitErrorRateTestServiceProductInputs__4_0();

            /// <summary>
            /// The third group is ClientStatusOutputs, not ClientOutputs, so code written for the
            /// other service's group names does not carry over unchanged.
            /// </summary>
            public MiBitErrorRateTestServiceClientStatusOutputs__4_0 ClientStatusOutputs { get; } 
                = new MiBitErrorRateTestServiceClientStatusOutputs__4_0();

            public MiBitErrorRateTestServiceCommands__4_0 Commands { get; } 
                = new MiBitErrorRateTestServiceCommands__4_0();

            public class MiBitErrorRateTestServiceClientInputs__4_0
            {
                public string McuDummyLoadReduction { get; } = "McuDummyLoadReduction";
                public string MiBerTestDevice { get; } = "MiBerTestDevice";
            }
        
            public class MiBitErrorRateTestServiceProductInputs__4_0
            {
                public string AcceptableBerMaster { get; } = "AcceptableBerMaster";
                public string AcceptableBerSlave { get; } = "AcceptableBerSlave";
                public string FelixWirelessFrTrimOffset { get; } = "FelixWirelessFrTrimOffset";
                public string MiWlsReceiverFilterCoeff { get; } = "MiWlsReceiverFilterCoeff";
                public string MiWlsTransmitterFilterCoeff { get; } = "MiWlsTransmitterFilterCoeff";
                public string ResonanceCircuitQuality { get; } = "ResonanceCircuitQuality";
                public string SyncPulseTreshold { get; } = "SyncPulseTreshold";
                public string TinnitusGainShape { get; } = "TinnitusGainShape";
            }
        
            public class MiBitErrorRateTestServiceClientStatusOutputs__4_0
            {
                public string MiBerTestLocalBer { get; } = "MiBerTestLocalBer";
                public string MiBerTestRemoteBer { get; } = "MiBerTestRemoteBer";
                public string MiBerTestResult { get; } = "MiBerTestResult";
                public string MiBerTestTrimSuccess { get; } = "MiBerTestTrimSuccess";
                public string MiBerTestTrimValueF0 { get; } = "MiBerTestTrimValueF0";
                public string MiBerTestTrimValueFm { get; } = "MiBerTestTrimValueFm";
                public string MiBerTestTrimValueFp { get; } = "MiBerTestTrimValueFp";
            }

            public class MiBitErrorRateTestServiceCommands__4_0
            {
                /// <summary>
                /// TriggerMiBerTest is the only command object this group exposes.
                /// </summary>
                public TriggerMiBerTestCommand__4_0 TriggerMiBerTest { get; } = new TriggerMiBerTestCommand__4_0();
                
                public class TriggerMiBerTestCommand__4_0
                {
                    /// <summary>
                    /// Name is the command's own key and is kept apart from its input keys. Both
                    /// are fixed literals.
                    /// </summary>
                    public string Name { get; } = "TriggerMiBerTest";

                    public TriggerMiBerTestCommandInputs__4_0 CommandInputs { get; } 
                        = new TriggerMiBerTestCommandInputs__4_0();
                    
                    public class TriggerMiBerTestCommandInputs__4_0
                    {
                        /// <summary>
                        /// The single key in this command's input group.
                        /// </summary>
                        public string MiBerTestFramenumber { get; } = "MiBerTestFramenumber";
                    }
                }
            }
        }
    }
}
