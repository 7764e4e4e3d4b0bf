using SetupPairingType = Component.Contracts.Models.PairingType;

namespace DRALADEX.Core.Services.PairingManager
{
    /// <summary>
    /// The pairing types of the setup flows (<see cref="EnumTypes.PairingType"/>) as the pairing type the
    /// configuration stores.
    /// </summary>
    public static class PairingTypeConversion
    {
        /// <summary>
        /// Each setup pairing type maps to the stored type of the same pairing; Bluetooth classic has
        /// no stored type of its own and maps to None.
        /// </summary>
        public static SetupPairingType ToSetupPairingType(this EnumTypes.PairingType pairingType)
        {
            return pairingType switch
            {
                EnumTypes.PairingType.ManualAcousticPairing => SetupPairingType.ManualAcoustic,
                EnumTypes.PairingType.TelecareAcousticPairing => SetupPairingType.TeleCareAcoustic,
                EnumTypes.PairingType.QrAcousticPairing => SetupPairingType.QRCodeAcoustic,
                EnumTypes.PairingType.BlePairing => SetupPairingType.BleRemotePairing,
                EnumTypes.PairingType.TelecareBlePairing => SetupPairingType.TeleCareBle,
                _ => SetupPairingType.None,
            };
        }
    }
}
