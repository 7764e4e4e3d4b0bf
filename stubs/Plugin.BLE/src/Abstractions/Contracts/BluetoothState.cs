// Stand-in for Plugin.BLE: Plugin.BLE.Abstractions.Contracts.BluetoothState (state of the phone's radio).
namespace Plugin.BLE.Abstractions.Contracts
{
    public enum BluetoothState
    {
        Unknown,
        Unavailable,
        Unauthorized,
        TurningOn,
        On,
        TurningOff,
        Off
    }
}
