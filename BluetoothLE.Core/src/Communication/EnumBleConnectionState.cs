/*
 * Obsolete enum of connection events: RfMode changes and acoustic fallback, Bluetooth on and off,
 * per-side disconnects and reconnection results.
 */
using System;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more")]
    public enum EnumBleConnectionState
    {
        RfModeConnected,
        RfModeDisconnected,
        AcousticModeFallback,

        BluetoothTurnedOff,
        BluetoothTurnedOn,

        LeftHiDisconnected,
        RightHiDisconnected,

        OnHiReConnected,
        OnHiReConnectionFailed,

        FirmwareUpdatReconnectionFailed
    }
}
