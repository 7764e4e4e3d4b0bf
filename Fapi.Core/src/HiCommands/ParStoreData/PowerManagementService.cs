/*
 * Publishes a fixed catalogue of string keys for service 24, with one nested object per interface
 * version, each reached through a static read-only property. A version object splits its keys into
 * four groups: product inputs, client outputs, client status outputs and commands. Each group is a
 * separate class of get-only string properties whose value equals the property's own name. Every
 * object is built once by a property initializer and then only read, so callers share the same
 * instances and need no order of calls. The versions differ only in which keys each group offers.
 */
using System;
using System.Linq;

namespace Fapi.Core.HiCommands.ParStoreData
{
    /// <summary>
    /// The attribute has no error flag, so every reference to this class or its members still
    /// compiles, with an obsolete warning rather than a build failure.
    /// </summary>
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class PowerManagementService
    {
        /// <summary>
        /// This one service number is shared by all four version objects below, while the other
        /// catalogues use 26 and 25, so a caller pairing an id with keys must take both from the
        /// same class.
        /// </summary>
        public static int ServiceId { get; } = 24;
        /// <summary>
        /// Static auto-property initializers run once, when the class is first used; the four
        /// version properties do not depend on each other, so their declaration order (6.0, 5.1,
        /// 4.1, 5.0) has no effect on the values.
        /// </summary>
        public static PowerManagementService__6_0 Version_6_0 { get; } = new PowerManagementService__6_0();
        public static PowerManagementService__5_1 Version_5_1 { get; } = new PowerManagementService__5_1();
        public static PowerManagementService__4_1 Version_4_1 { get; } = new PowerManagementService__4_1();
        public static PowerManagementService__5_0 Version_5_0 { get; } = new PowerManagementService__5_0();
        /// <summary>
        /// Its product inputs drop BatteryType and add capacity, threshold and profile keys, while
        /// its client outputs, status outputs and commands match version 5.1 key for key.
        /// </summary>
        public class PowerManagementService__6_0
        {
            /// <summary>
            /// Each group object is created by an instance initializer, and the version object is
            /// itself a single static instance, so each group exists only once.
            /// </summary>
            public PowerManagementServiceProductInputs__6_0 ProductInputs { get; } = new PowerManagementServiceProductInputs__6_0();
            public PowerManagementServiceClientOutputs__6_0 ClientOutputs { get; } = new PowerManagementServiceClientOutputs__6_0();
            public PowerManagementServiceClientStatusOutputs__6_0 ClientStatusOutputs { get; } = new PowerManagementServiceClientStatusOutputs__6_0();
            public PowerManagementServiceCommands__6_0 Commands { get; } = new PowerManagementServiceCommands__6_0();

            /// <summary>
            /// Keys are listed alphabetically, and each returned string equals its property name,
            /// so renaming a property without editing its literal leaves callers with the old key
            /// text.
            /// </summary>
            public class PowerManagementServiceProductInputs__6_0
            {
                public string CellCapacityReference { get; } = "CellCapacityReference";
                public string ChargeDeltaThreshold { get; } = "ChargeDeltaThreshold";
                public string ChargingResistance { get; } = "ChargingResistance";
                public string ChargingThreshold { get; } = "ChargingThreshold";
                public string ChargingType { get; } = "ChargingType";
                public string HighPrioBeepThreshold { get; } = "HighPrioBeepThreshold";
                public string HysteresisThreshold { get; } = "HysteresisThreshold";
                public string LowPrioBeepThreshold { get; } = "LowPrioBeepThreshold";
                public string OpenCircuitVoltageProfile { get; } = "OpenCircuitVoltageProfile";
                public string PmicAvailable { get; } = "PmicAvailable";
                public string PowerConsumptionType { get; } = "PowerConsumptionType";
                public string RfOffThreshold { get; } = "RfOffThreshold";
                public string ShutoffThreshold { get; } = "ShutoffThreshold";
                public string StatusOfChargingTable { get; } = "StatusOfChargingTable";
            }
            public class PowerManagementServiceClientOutputs__6_0
            {
                public string BatteryOcvProfile { get; } = "BatteryOcvProfile";
                public string ChargingTypeTcalValue { get; } = "ChargingTypeTcalValue";
                public string EffectiveChargingResistance { get; } = "EffectiveChargingResistance";
                public string IsPmicAvailable { get; } = "IsPmicAvailable";
                public string IsRechargeable { get; } = "IsRechargeable";
                public string ReferenceBatteryCapacity { get; } = "ReferenceBatteryCapacity";
            }
            public class PowerManagementServiceClientStatusOutputs__6_0
            {
                public string CurrentBatteryStatus { get; } = "CurrentBatteryStatus";
                public string CurrentPwmMode { get; } = "CurrentPwmMode";
                public string PmicDoubleCurrent { get; } = "PmicDoubleCurrent";
                public string PmicFlashVersion { get; } = "PmicFlashVersion";
            }
            /// <summary>
            /// Commands sit one level deeper than the other groups: each command is an object whose
            /// Name property holds the key, so callers read Commands.PmicEnterStorageMode.Name
            /// rather than a bare string.
            /// </summary>
            public class PowerManagementServiceCommands__6_0
            {
                public PmicEnterStorageModeCommand__6_0 PmicEnterStorageMode { get; } = new PmicEnterStorageModeCommand__6_0();
                public class PmicEnterStorageModeCommand__6_0
                {
                    public string Name { get; } = "PmicEnterStorageMode";
                }
            }
        }

        /// <summary>
        /// Identical to version 5.0 except that its client status outputs add PmicDoubleCurrent.
        /// </summary>
        public class PowerManagementService__5_1
        {
            public PowerManagementServiceProductInputs__5_1 ProductInputs { get; } = new PowerManagementServiceProductInputs__5_1();
            public PowerManagementServiceClientOutputs__5_1 ClientOutputs { get; } = new PowerManagementServiceClientOutputs__5_1();
            public PowerManagementServiceClientStatusOutputs__5_1 ClientStatusOutputs { get; } = new PowerManagementServiceClientStatusOutputs__5_1();
            public PowerManagementServiceCommands__5_1 Commands { get; } = new PowerManagementServiceCommands__5_1();

            public class PowerManagementServiceProductInputs__5_1
            {
                /// <summary>
                /// BatteryType appears in the 4.1, 5.0 and 5.1 product inputs but not in 6.0, so
                /// code that reads it through Version_6_0 will not compile.
                /// </summary>
                public string BatteryType { get; } = "BatteryType";
                public string ChargingResistance { get; } = "ChargingResistance";
                public string ChargingType { get; } = "ChargingType";
                public string PmicAvailable { get; } = "PmicAvailable";
                public string PowerConsumptionType { get; } = "PowerConsumptionType";
            }
            public class PowerManagementServiceClientOutputs__5_1
            {
                public string BatteryOcvProfile { get; } = "BatteryOcvProfile";
                public string ChargingTypeTcalValue { get; } = "ChargingTypeTcalValue";
                public string EffectiveChargingResistance { get; } = "EffectiveChargingResistance";
                public string IsPmicAvailable { get; } = "IsPmicAvailable";
                public string IsRechargeable { get; } = "IsRechargeable";
                public string ReferenceBatteryCapacity { get; } = "ReferenceBatteryCapacity";
            }
            public class PowerManagementServiceClientStatusOutputs__5_1
            {
                public string CurrentBatteryStatus { get; } = "CurrentBatteryStatus";
                public string CurrentPwmMode { get; } = "CurrentPwmMode";
                public string PmicDoubleCurrent { get; } = "PmicDoubleCurrent";
                public string PmicFlashVersion { get; } = "PmicFlashVersion";
            }
            public class PowerManagementServiceCommands__5_1
            {
                public PmicEnterStorageModeCommand__5_1 PmicEnterStorageMode { get; } = new PmicEnterStorageModeCommand__5_1();
                public class PmicEnterStorageModeCommand__5_1
                {
                    public string Name { get; } = "PmicEnterStorageMode";
                }
            }
        }

        /// <summary>
        /// This is the smallest key set: three product inputs, only IsPmicAvailable among client
        /// outputs, and only battery status and PWM mode among status outputs, although the
        /// storage-mode command is already present.
        /// </summary>
        public class PowerManagementService__4_1
        {
            public PowerManagementServiceProductInputs__4_1 ProductInputs { get; } = new PowerManagementServiceProductInputs__4_1();
            public PowerManagementServiceClientOutputs__4_1 ClientOutputs { get; } = new PowerManagementServiceClientOutputs__4_1();
            public PowerManagementServiceClientStatusOutputs__4_1 ClientStatusOutputs { get; } = new PowerManagementServiceClientStatusOutputs__4_1();
            public PowerManagementServiceCommands__4_1 Commands { get; } = new PowerManagementServiceCommands__4_1();

            public class PowerManagementServiceProductInputs__4_1
            {
                public string BatteryType { get; } = "BatteryType";
                public string PmicAvailable { get; } = "PmicAvailable";
                public string PowerConsumptionType { get; } = "PowerConsumptionType";
            }
            public class PowerManagementServiceClientOutputs__4_1
            {
                /// <summary>
                /// A group with a single key still gets its own type, so the access path
                /// ClientOutputs.IsPmicAvailable has the same shape in every version.
                /// </summary>
                public string IsPmicAvailable { get; } = "IsPmicAvailable";
            }
            public class PowerManagementServiceClientStatusOutputs__4_1
            {
                public string CurrentBatteryStatus { get; } = "CurrentBatteryStatus";
                public string CurrentPwmMode { get; } = "CurrentPwmMode";
            }
            public class PowerManagementServiceCommands__4_1
            {
                public PmicEnterStorageModeCommand__4_1 PmicEnterStorageMode { get; } = new PmicEnterStorageModeCommand__4_1();
                public class PmicEnterStorageModeCommand__4_1
                {
                    public string Name { get; } = "PmicEnterStorageMode";
                }
            }
        }

        /// <summary>
        /// Declared last although it falls between 4.1 and 5.1; it is reached through the
        /// Version_5_0 property, so its place in the file changes nothing.
        /// </summary>
        public class PowerManagementService__5_0
        {
            public PowerManagementServiceProductInputs__5_0 ProductInputs { get; } = new PowerManagementServiceProductInputs__5_0();
            public PowerManagementServiceClientOutputs__5_0 ClientOutputs { get; } = new PowerManagementServiceClientOutputs__5_0();
            public PowerManagementServiceClientStatusOutputs__5_0 ClientStatusOutputs { get; } = new PowerManagementServiceClientStatusOutputs__5_0();
            public PowerManagementServiceCommands__5_0 Commands { get; } = new PowerManagementServiceCommands__5_0();

            public class PowerManagementServiceProductInputs__5_0
            {
                public string BatteryType { get; } = "BatteryType";
                public string ChargingResistance { get; } = "ChargingResistance";
                public string ChargingType { get; } = "ChargingType";
                public string PmicAvailable { get; } = "PmicAvailable";
                public string PowerConsumptionType { get; } = "PowerConsumptionType";
            }
            public class PowerManagementServiceClientOutputs__5_0
            {
                public string BatteryOcvProfile { get; } = "BatteryOcvProfile";
                public string ChargingTypeTcalValue { get; } = "ChargingTypeTcalValue";
                public string EffectiveChargingResistance { get; } = "EffectiveChargingResistance";
                public string IsPmicAvailable { get; } = "IsPmicAvailable";
                public string IsRechargeable { get; } = "IsRechargeable";
                public string ReferenceBatteryCapacity { get; } = "ReferenceBatteryCapacity";
            }
            public class PowerManagementServiceClientStatusOutputs__5_0
            {
                /// <summary>
                /// PmicDoubleCurrent is missing here and first appears in 5.1, while
                /// PmicFlashVersion is already present here but absent from 4.1.
                /// </summary>
                public string CurrentBatteryStatus { get; } = "CurrentBatteryStatus";
                public string CurrentPwmMode { get; } = "CurrentPwmMode";
                public string PmicFlashVersion { get; } = "PmicFlashVersion";
            }
            public class PowerManagementServiceCommands__5_0
            {
                /// <summary>
                /// Every version's command class holds the same Name literal, so the command key
                /// text stays unchanged from 4.1 through 6.0 even though each version has its own
                /// type.
                /// </summary>
                public PmicEnterStorageModeCommand__5_0 PmicEnterStorageMode { get; } = new PmicEnterStorageModeCommand__5_0();
                public class PmicEnterStorageModeCommand__5_0
                {
                    public string Name { get; } = "PmicEnterStorageMode";
                }
            }
        }
    }
}
