/*
 * Pairing methods: acoustic (manual, telecare, QR), BLE (plain, telecare) and Bluetooth Classic.
 */
namespace DRALADEX.Core.EnumTypes
{
    public enum PairingType
    {
        ManualAcousticPairing,

        TelecareAcousticPairing,

        QrAcousticPairing,

        BlePairing,

        TelecareBlePairing,

        BluetoothClassicPairing
    }
}
