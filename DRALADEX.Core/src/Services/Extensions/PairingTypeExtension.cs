/*
 * Sorts PairingType values into BLE, acoustic and Telecare groups and maps them to labels for data
 * collection. The groups overlap: External, for example, is both acoustic and Telecare.
 */
using Component.Contracts.Models;



namespace DRALADEX.Core.Services.Extensions
{
    /// <summary>
    /// Provides the extension methods
    /// </summary>
    public static class PairingTypeExtension
    {
        /// <summary>
        /// Is a paring type of type bluetooth low energy
        /// </summary>
        /// <param name="pairingType"></param>
        /// <returns></returns>
        public static bool IsBlePairingType(this PairingType pairingType)
        {
            return pairingType switch
            {
                PairingType.BleTelecare or PairingType.BleAsha => true,
                _ => false,
            };
        }

        public static bool IsAcoustic(this PairingType pairingType)
        {
            return pairingType is PairingType.Eid or PairingType.External or PairingType.Acoustic or PairingType.AcousticTelecare;
        }

        public static bool IsTelecarePairing(this PairingType pairingType)
        {
            // External, BleTelecare and AcousticTelecare are the Telecare pairings; BleAsha is BLE
            // but not Telecare.
            return pairingType switch
            {
                PairingType.External => true,
                PairingType.BleTelecare => true,
                PairingType.AcousticTelecare => true,
                _ => false
            };
        }

        public static string ToDataCollectionString(this PairingType pairingType)
        {
            // Order matters here. Acoustic and AcousticTelecare also pass IsAcoustic, so they must
            // be caught as QrAcoustic before the general acoustic check. Eid and External fall
            // through to Acoustic.
            if (pairingType.IsBlePairingType())
                return "BLE";
            if (pairingType is PairingType.Acoustic or PairingType.AcousticTelecare)
                return "QrAcoustic";
            if (pairingType.IsAcoustic())
                return "Acoustic";

            // Remaining types, such as Demo, are reported by their enum name.
            return pairingType.ToString();

        }
    }
}
