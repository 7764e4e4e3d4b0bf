/*
 * Connection states of a hearing system, with explicit values 0 to 5 that stay fixed if members
 * are reordered.
 */
namespace DRALADEX.Core.Services.BluetoothLE
{
    public enum HearingSystemCommunicationState
    {
        RfModeConnected = 0,
        AcousticModeFallback = 1,
        RfModeReconnecting = 2,
        Offline = 3,
        BleConnecting = 4,
        HearingSystemDetected = 5
    }
}
