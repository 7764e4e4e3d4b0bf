/*
 * Exposes, for service number 52 at version 1.0, the two client input keys as read-only string
 * properties. The shared Version_1_0 object is created once, and each property returns a literal
 * equal to its own name.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class DeviceDefinitionAllService
    {
        public static int ServiceId => 52;

        public static DeviceDefinitionAllService__1_0 Version_1_0 { get; } = new DeviceDefinitionAllService__1_0();

        public class DeviceDefinitionAllService__1_0
        {
            public DeviceDefinitionAllServiceClientInputs__1_0 ClientInputs { get; } = new DeviceDefinitionAllServiceClientInputs__1_0();

            public class DeviceDefinitionAllServiceClientInputs__1_0
            {
                public string HiSerialNumberHigh => "HiSerialNumberHigh";
                public string HiSerialNumberLow => "HiSerialNumberLow";
            }
        }
    }
}
