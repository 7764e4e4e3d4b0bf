/*
 * Holds the version 2.1 client input keys for the programming-interface service, reached as
 * ProgrammingInterfaceService.Version_2_1.ClientInputs. Each property returns text equal to its
 * own name, and ServiceId is fixed at 25.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    public static class ProgrammingInterfaceService
    {       
        public static int ServiceId { get; } = 25;

        public static ProgrammingInterfaceService__2_1 Version_2_1 { get; } = new ProgrammingInterfaceService__2_1();

        public class ProgrammingInterfaceService__2_1
        {
            public ProgrammingInterfaceServiceClientInputs__2_1 ClientInputs { get; } = new ProgrammingInterfaceServiceClientInputs__2_1();

            public class ProgrammingInterfaceServiceClientInputs__2_1
            {
                public string DongleSerialNumber { get; } = "DongleSerialNumber";

                public string DongleTimestamp { get; } = "DongleTimestamp";

                public string ProductInputHashCode { get; } = "ProductInputHashCode";

                public string ProgrammingTimestamp { get; } = "ProgrammingTimestamp";

                /// <summary>
                /// Returns only the key name, never a PIN value.
                /// </summary>
                public string SecurityPin { get; } = "SecurityPin";
            }
        }
    }
}
