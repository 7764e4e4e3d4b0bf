/*
 * Exposes, for service number 0, the client output and status output keys of two versions side by
 * side, with Version_5_0 declared before Version_4_0. Both versions have the same single client
 * output key, ConfiguredReceiverSize. Their status outputs differ: 4.0 has IdentifiedSystemSide,
 * which 5.0 lacks. Each version object is created once during static initialization and shared by
 * all callers.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class DeviceIdentificationService
    {
        /// <summary>
        /// Returns 0; like the other ServiceId properties, it is a get-only property rather than a
        /// const.
        /// </summary>
        public static int ServiceId => 0;

        public static DeviceIdentificationService__5_0 Version_5_0 { get; } = new DeviceIdentificationService__5_0();

        public static DeviceIdentificationService__4_0 Version_4_0 { get; } = new DeviceIdentificationService__4_0();

        /// <summary>
        /// The version 5.0 group classes are separate types from the 4.0 ones even where their keys
        /// match, so code typed against one version's classes does not accept the other's.
        /// </summary>
        public class DeviceIdentificationService__5_0
        {
            public DeviceIdentificationServiceClientOutputs__5_0 ClientOutputs { get; } = new DeviceIdentificationServiceClientOutputs__5_0();

            public DeviceIdentificationServiceClientStatusOutputs__5_0 ClientStatusOutputs { get; } = new DeviceIdentificationServiceClientStatusOutputs__5_0();

            public class DeviceIdentificationServiceClientOutputs__5_0
            {
                public string ConfiguredReceiverSize => "ConfiguredReceiverSize";
            }

            /// <summary>
            /// Nine status keys, in the same order as in 4.0 but without IdentifiedSystemSide;
            /// every string equals its property name.
            /// </summary>
            public class DeviceIdentificationServiceClientStatusOutputs__5_0
            {
                public string FelixSerialNumberPart1 => "FelixSerialNumberPart1";
                public string FelixSerialNumberPart2 => "FelixSerialNumberPart2";
                public string FirmwareSystemId => "FirmwareSystemId";
                public string HardwareSystemId => "HardwareSystemId";
                public string IdentifiedCompanyCode => "IdentifiedCompanyCode";
                public string IdentifiedHiTypeHigh => "IdentifiedHiTypeHigh";
                public string IdentifiedHiTypeLow => "IdentifiedHiTypeLow";
                public string SerialNumberHigh => "SerialNumberHigh";
                public string SerialNumberLow => "SerialNumberLow";
            }
        }

        public class DeviceIdentificationService__4_0
        {
            public DeviceIdentificationServiceClientOutputs__4_0 ClientOutputs { get; } = new DeviceIdentificationServiceClientOutputs__4_0();

            public DeviceIdentificationServiceClientStatusOutputs__4_0 ClientStatusOutputs { get; } = new DeviceIdentificationServiceClientStatusOutputs__4_0();

            public class DeviceIdentificationServiceClientOutputs__4_0
            {
                public string ConfiguredReceiverSize => "ConfiguredReceiverSize";
            }

            /// <summary>
            /// Ten status keys. IdentifiedSystemSide exists only in this version, so code moved
            /// from Version_4_0 to Version_5_0 loses access to that key.
            /// </summary>
            public class DeviceIdentificationServiceClientStatusOutputs__4_0
            {
                public string FelixSerialNumberPart1 => "FelixSerialNumberPart1";
                public string FelixSerialNumberPart2 => "FelixSerialNumberPart2";
                public string FirmwareSystemId => "FirmwareSystemId";
                public string HardwareSystemId => "HardwareSystemId";
                public string IdentifiedCompanyCode => "IdentifiedCompanyCode";
                public string IdentifiedHiTypeHigh => "IdentifiedHiTypeHigh";
                public string IdentifiedHiTypeLow => "IdentifiedHiTypeLow";
                public string IdentifiedSystemSide => "IdentifiedSystemSide";
                public string SerialNumberHigh => "SerialNumberHigh";
                public string SerialNumberLow => "SerialNumberLow";
            }
        }
    }
}
