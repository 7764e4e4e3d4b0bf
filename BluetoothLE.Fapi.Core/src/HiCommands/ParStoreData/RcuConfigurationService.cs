/*
 * Provides the version 2.1 key texts for remote-control-unit configuration: three client inputs
 * and one command, SetArcPairingAddress, whose single argument key is ArcAddress. Every string
 * equals its property name, and all objects are created by initializers and never replaced.
 */
namespace BluetoothLE.Fapi.Core.HiCommands.ParStoreData
{
    public static class RcuConfigurationService
    {       
        /// <summary>
        /// Fixed at 27.
        /// </summary>
        public static int ServiceId { get; } = 27;

        public static RcuConfigurationService__2_1 Version_2_1 { get; } = new RcuConfigurationService__2_1();

        public class RcuConfigurationService__2_1
        {
            public RcuConfigurationServiceClientInputs__2_1 ClientInputs { get; } = new RcuConfigurationServiceClientInputs__2_1();

            public RcuConfigurationServiceCommands__2_1 Commands { get; } = new RcuConfigurationServiceCommands__2_1();

            public class RcuConfigurationServiceClientInputs__2_1
            {
                public string MiniPocketRcuConfigured { get; } = "MiniPocketRcuConfigured";

                public string RemoteControlUnitEnable { get; } = "RemoteControlUnitEnable";

                /// <summary>
                /// WirelessAddress is a client input of the service and differs in text from the
                /// command argument ArcAddress.
                /// </summary>
                public string WirelessAddress { get; } = "WirelessAddress";
            }

            public class RcuConfigurationServiceCommands__2_1
            {
                public SetArcPairingAddressCommand__2_1 SetArcPairingAddress { get; } = new SetArcPairingAddressCommand__2_1();

                public class SetArcPairingAddressCommand__2_1
                {
                    public string Name { get; } = "SetArcPairingAddress";

                    /// <summary>
                    /// Reached as
                    /// Version_2_1.Commands.SetArcPairingAddress.CommandInputs.ArcAddress, which
                    /// yields "ArcAddress".
                    /// </summary>
                    public SetArcPairingAddressCommandInputs__2_1 CommandInputs { get; } = new SetArcPairingAddressCommandInputs__2_1();

                    public class SetArcPairingAddressCommandInputs__2_1
                    {
                        public string ArcAddress { get; } = "ArcAddress";
                    }
                }
            }
        }
    }
}
