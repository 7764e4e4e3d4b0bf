/*
 * Exposes, for service number 53 at version 1.0, the three client input keys CompanyCode,
 * HiTypeHigh and HiTypeLow as read-only string properties on a single shared Version_1_0 object.
 */
namespace Fapi.Core.HiCommands.ParStoreData
{
    using System;

    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class DeviceDefinitionInternalService
    {
        public static int ServiceId => 53;

        public static DeviceDefinitionInternalService__1_0 Version_1_0 { get; } = new DeviceDefinitionInternalService__1_0();

        public class DeviceDefinitionInternalService__1_0
        {
            public DeviceDefinitionInternalServiceClientInputs__1_0 ClientInputs { get; } = new DeviceDefinitionInternalServiceClientInputs__1_0();

            /// <summary>
            /// Each property returns a literal equal to its own name; for example, HiTypeLow
            /// returns "HiTypeLow".
            /// </summary>
            public class DeviceDefinitionInternalServiceClientInputs__1_0
            {
                public string CompanyCode => "CompanyCode";
                public string HiTypeHigh => "HiTypeHigh";
                public string HiTypeLow => "HiTypeLow";
            }
        }
    }
}
