/*
 * Publishes the fixed names of the parameters and one command of the class-based frequency shaping
 * service, grouped by version and by role. A static ServiceId and a static Version_5_1 object are
 * built once, when the type is first used. That object creates its four group objects along with
 * itself. Each group exposes get-only string properties whose text is identical to the property's
 * own name. No member has a setter, so the names can be read in any order and never change after
 * construction.
 */
using DORVINIX.ZENLANIA.Fitting.ApplicationServices.FapiInputMigration;

namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    public static class ClassBasedFrequencyShapingService
    {
        /// <summary>
        /// Fixed numeric id for this service, shared by every caller and never reassigned because
        /// the property has no setter.
        /// </summary>
        public static int ServiceId { get; } = 44;

        /// <summary>
        /// Single shared instance for the 5.1 layout; the nested type's suffix matches this
        /// property's version.
        /// </summary>
        public static ClassBasedFrequencyShapingService__5_1 Version_5_1 { get; } = new ClassBasedFrequencyShapingService__5_1();

        public class ClassBasedFrequencyShapingService__5_1
        {
            /// <summary>
            /// Each group object is created once per 5.1 instance, so repeated reads return the
            /// same object.
            /// </summary>
            public ClassBasedFrequencyShapingServiceClientInputs__5_1 ClientInputs { get; } = new ClassBasedFrequencyShapingServiceClientInputs__5_1();
            public ClassBasedFrequencyShapingServiceClientOutputs__5_1 ClientOutputs { get; } = new ClassBasedFrequencyShapingServiceClientOutputs__5_1();
            public ClassBasedFrequencyShapingServiceClientStatusOutputs__5_1 ClientStatusOutputs { get; } = new ClassBasedFrequencyShapingServiceClientStatusOutputs__5_1();
            public ClassBasedFrequencyShapingServiceCommands__5_1 Commands { get; } = new ClassBasedFrequencyShapingServiceCommands__5_1();

            public class ClassBasedFrequencyShapingServiceClientInputs__5_1
            {
                /// <summary>
                /// Every name here returns its own property name as text, e.g. CbfsEnable yields
                /// "CbfsEnable". The Car, Challenging, Music and Relax variants repeat one pattern
                /// for the Cr1, Cr2 and Gain offsets.
                /// </summary>
                public string BluetoothSelectedForCbfs { get; } = "BluetoothSelectedForCbfs";
                public string CbfsClassSelected { get; } = "CbfsClassSelected";
                public string CbfsCr1OffsetCar { get; } = "CbfsCr1OffsetCar";
                public string CbfsCr1OffsetChallenging { get; } = "CbfsCr1OffsetChallenging";
                public string CbfsCr1OffsetMusic { get; } = "CbfsCr1OffsetMusic";
                public string CbfsCr1OffsetRelax { get; } = "CbfsCr1OffsetRelax";
                public string CbfsCr2OffsetCar { get; } = "CbfsCr2OffsetCar";
                public string CbfsCr2OffsetChallenging { get; } = "CbfsCr2OffsetChallenging";
                public string CbfsCr2OffsetMusic { get; } = "CbfsCr2OffsetMusic";
                public string CbfsCr2OffsetRelax { get; } = "CbfsCr2OffsetRelax";
                public string CbfsEnable { get; } = "CbfsEnable";
                public string CbfsGainOffsetCar { get; } = "CbfsGainOffsetCar";
                public string CbfsGainOffsetChallenging { get; } = "CbfsGainOffsetChallenging";
                public string CbfsGainOffsetMusic { get; } = "CbfsGainOffsetMusic";
                public string CbfsGainOffsetRelax { get; } = "CbfsGainOffsetRelax";
                public string CbfsIndividualPresetActive { get; } = "CbfsIndividualPresetActive";
            }

            public class ClassBasedFrequencyShapingServiceClientOutputs__5_1
            {
                /// <summary>
                /// Outputs are kept apart from inputs only by the containing class; the strings
                /// themselves carry no role marker.
                /// </summary>
                public string ConfiguredClassMapping { get; } = "ConfiguredClassMapping";
                public string NumberOfAvailableClasses { get; } = "NumberOfAvailableClasses";
                public string UsedNumberOfLogicalCbfsChannels { get; } = "UsedNumberOfLogicalCbfsChannels";
            }

            public class ClassBasedFrequencyShapingServiceClientStatusOutputs__5_1
            {
                public string CbfsClassFreezeStatus { get; } = "CbfsClassFreezeStatus";
            }

            public class ClassBasedFrequencyShapingServiceCommands__5_1
            {
                /// <summary>
                /// Unlike the other groups, an entry here is an object that bundles the command's
                /// Name with its own input names, rather than a bare string.
                /// </summary>
                public CbfsClassFreezeUnfreezeCommand__5_1 CbfsClassFreezeUnfreeze { get; } = new CbfsClassFreezeUnfreezeCommand__5_1();

                public class CbfsClassFreezeUnfreezeCommand__5_1
                {
                    public string Name { get; } = "CbfsClassFreezeUnfreeze";
                    public CbfsClassFreezeUnfreezeCommandInputs__5_1 CommandInputs { get; } = new CbfsClassFreezeUnfreezeCommandInputs__5_1();

                    public class CbfsClassFreezeUnfreezeCommandInputs__5_1
                    {
                        public string CbfsClassSelection { get; } = "CbfsClassSelection";
                    }
                }
            }
        }
    }
}
