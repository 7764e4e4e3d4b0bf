/*
 * Publishes the text keys used to address power-management values and commands, grouped first by
 * service version and then by role: product inputs, client outputs, client status outputs and
 * commands. A caller picks a static version property, walks down to a group and reads a string
 * property, and every such string equals its property name:
 * PowerManagementService.Version_4_3.ClientOutputs.BatteryOcvProfile yields "BatteryOcvProfile".
 * ServiceId is a separate static number that the keys do not embed. All objects are built by
 * property initializers and expose getters only, so nothing changes after construction and no call
 * order is needed.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    public static class PowerManagementService
    {       
        /// <summary>
        /// Fixed at 24 with no setter; code that needs both the number and a key must read them
        /// separately.
        /// </summary>
        public static int ServiceId { get; } = 24;

        /// <summary>
        /// Each version object is created once when the static class is first initialized, and
        /// every read returns that same instance. The versions are separate types, so a key missing
        /// from one version is a compile error, not a runtime miss, when reached through that
        /// version.
        /// </summary>
        public static PowerManagementService__4_3 Version_4_3 { get; } = new PowerManagementService__4_3();

        public static PowerManagementService__4_2 Version_4_2 { get; } = new PowerManagementService__4_2();

        public static PowerManagementService__4_1 Version_4_1 { get; } = new PowerManagementService__4_1();

        /// <summary>
        /// Differs from version 4.2 only in its client status outputs, which add PmicFlashVersion;
        /// every other group carries the same key texts.
        /// </summary>
        public class PowerManagementService__4_3
        {
            public PowerManagementServiceProductInputs__4_3 ProductInputs { get; } = new PowerManagementServiceProductInputs__4_3();

            public PowerManagementServiceClientOutputs__4_3 ClientOutputs { get; } = new PowerManagementServiceClientOutputs__4_3();

            public PowerManagementServiceClientStatusOutputs__4_3 ClientStatusOutputs { get; } = new PowerManagementServiceClientStatusOutputs__4_3();

            public PowerManagementServiceCommands__4_3 Commands { get; } = new PowerManagementServiceCommands__4_3();

            public class PowerManagementServiceProductInputs__4_3
            {
                /// <summary>
                /// Callers receive the key text, not the property name: renaming a property leaves
                /// its string unchanged, while editing a literal changes the key for every reader
                /// of that property.
                /// </summary>
                public string BatteryType { get; } = "BatteryType";

                public string ChargingResistance { get; } = "ChargingResistance";

                public string ChargingType { get; } = "ChargingType";

                public string PmicAvailable { get; } = "PmicAvailable";

                public string PowerConsumptionType { get; } = "PowerConsumptionType";
            }

            /// <summary>
            /// Matches version 4.2 client outputs key for key.
            /// </summary>
            public class PowerManagementServiceClientOutputs__4_3
            {
                public string BatteryOcvProfile { get; } = "BatteryOcvProfile";

                public string ChargingTypeTcalValue { get; } = "ChargingTypeTcalValue";

                public string EffectiveChargingResistance { get; } = "EffectiveChargingResistance";

                public string IsPmicAvailable { get; } = "IsPmicAvailable";

                public string ReferenceBatteryCapacity { get; } = "ReferenceBatteryCapacity";
            }

            /// <summary>
            /// PmicFlashVersion exists only in this version's status outputs.
            /// </summary>
            public class PowerManagementServiceClientStatusOutputs__4_3
            {
                public string CurrentBatteryStatus { get; } = "CurrentBatteryStatus";

                public string CurrentPwmMode { get; } = "CurrentPwmMode";

                public string PmicFlashVersion { get; } = "PmicFlashVersion";
            }

            /// <summary>
            /// Each command is an object with a Name. PmicEnterStorageMode has no input group in
            /// any of the three versions, and its name text is the same in all of them.
            /// </summary>
            public class PowerManagementServiceCommands__4_3
            {
                public PmicEnterStorageModeCommand__4_3 PmicEnterStorageMode { get; } = new PmicEnterStorageModeCommand__4_3();

                public class PmicEnterStorageModeCommand__4_3
                {
                    public string Name { get; } = "PmicEnterStorageMode";
                }
            }
        }

        /// <summary>
        /// Same as version 4.3 minus PmicFlashVersion, so reading that key through Version_4_2 does
        /// not compile.
        /// </summary>
        public class PowerManagementService__4_2
        {
            public PowerManagementServiceProductInputs__4_2 ProductInputs { get; } = new PowerManagementServiceProductInputs__4_2();

            public PowerManagementServiceClientOutputs__4_2 ClientOutputs { get; } = new PowerManagementServiceClientOutputs__4_2();

            public PowerManagementServiceClientStatusOutputs__4_2 ClientStatusOutputs { get; } = new PowerManagementServiceClientStatusOutputs__4_2();

            public PowerManagementServiceCommands__4_2 Commands { get; } = new PowerManagementServiceCommands__4_2();

            public class PowerManagementServiceProductInputs__4_2
            {
                public string BatteryType { get; } = "BatteryType";

                public string ChargingResistance { get; } = "ChargingResistance";

                public string ChargingType { get; } = "ChargingType";

                public string PmicAvailable { get; } = "PmicAvailable";

                public string PowerConsumptionType { get; } = "PowerConsumptionType";
            }

            public class PowerManagementServiceClientOutputs__4_2
            {
                public string BatteryOcvProfile { get; } = "BatteryOcvProfile";

                public string ChargingTypeTcalValue { get; } = "ChargingTypeTcalValue";

                public string EffectiveChargingResistance { get; } = "EffectiveChargingResistance";

                public string IsPmicAvailable { get; } = "IsPmicAvailable";

                public string ReferenceBatteryCapacity { get; } = "ReferenceBatteryCapacity";
            }

            /// <summary>
            /// Two keys here, against three in version 4.3.
            /// </summary>
            public class PowerManagementServiceClientStatusOutputs__4_2
            {
                public string CurrentBatteryStatus { get; } = "CurrentBatteryStatus";

                public string CurrentPwmMode { get; } = "CurrentPwmMode";
            }

            public class PowerManagementServiceCommands__4_2
            {
                public PmicEnterStorageModeCommand__4_2 PmicEnterStorageMode { get; } = new PmicEnterStorageModeCommand__4_2();

                public class PmicEnterStorageModeCommand__4_2
                {
                    public string Name { get; } = "PmicEnterStorageMode";
                }
            }
        }

        /// <summary>
        /// The smallest of the three versions: product inputs lack ChargingResistance and
        /// ChargingType, and client outputs hold only IsPmicAvailable. Code moved from 4.2 or 4.3
        /// to 4.1 must drop the other keys.
        /// </summary>
        public class PowerManagementService__4_1
        {
            public PowerManagementServiceProductInputs__4_1 ProductInputs { get; } = new PowerManagementServiceProductInputs__4_1();

            public PowerManagementServiceClientOutputs__4_1 ClientOutputs { get; } = new PowerManagementServiceClientOutputs__4_1();

            public PowerManagementServiceClientStatusOutputs__4_1 ClientStatusOutputs { get; } = new PowerManagementServiceClientStatusOutputs__4_1();

            public PowerManagementServiceCommands__4_1 Commands { get; } = new PowerManagementServiceCommands__4_1();

            /// <summary>
            /// BatteryType, PmicAvailable and PowerConsumptionType keep the same text as in the
            /// later versions.
            /// </summary>
            public class PowerManagementServiceProductInputs__4_1
            {
                public string BatteryType { get; } = "BatteryType";

                public string PmicAvailable { get; } = "PmicAvailable";

                public string PowerConsumptionType { get; } = "PowerConsumptionType";
            }

            /// <summary>
            /// Single key. The product input PmicAvailable and this client output IsPmicAvailable
            /// are distinct texts.
            /// </summary>
            public class PowerManagementServiceClientOutputs__4_1
            {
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
    }
}
