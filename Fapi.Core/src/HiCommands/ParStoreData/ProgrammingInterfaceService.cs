/*
 * Exposes the keys of service 25, version 2.1, as a single client-input group of get-only strings
 * that equal their property names, created once and then only read.
 */
using System;
using System.Linq;

namespace Fapi.Core.HiCommands.ParStoreData
{
    [Obsolete("Do not generated ParStore primary key anymore. Use strong types from FapiAccess instead.")]
    public static class ProgrammingInterfaceService
    {
        public static int ServiceId { get; } = 25;
        public static ProgrammingInterfaceService__2_1 Version_2_1 { get; } = new ProgrammingInterfaceService__2_1();
        public class ProgrammingInterfaceService__2_1
        {
            public ProgrammingInterfaceServiceClientInputs__2_1 ClientInputs { get; } = new ProgrammingInterfaceServiceClientInputs__2_1();

            public class ProgrammingInterfaceServiceClientInputs__2_1
            {
                /// <summary>
                /// The group holds five keys and has no status outputs; the key text callers get is
                /// the literal, not the property name.
                /// </summary>
                public string DongleSerialNumber { get; } = "DongleSerialNumber";
                public string DongleTimestamp { get; } = "DongleTimestamp";
                public string ProductInputHashCode { get; } = "ProductInputHashCode";
                public string ProgrammingTimestamp { get; } = "ProgrammingTimestamp";
                public string SecurityPin { get; } = "SecurityPin";
            }
        }
    }
}
