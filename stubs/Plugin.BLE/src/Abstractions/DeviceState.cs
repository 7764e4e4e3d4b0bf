// Stand-in for Plugin.BLE: Plugin.BLE.Abstractions.DeviceState (connection state of a device).
namespace Plugin.BLE.Abstractions
{
    public enum DeviceState
    {
        Disconnected,
        Connecting,
        Connected,
        Limited
    }
}
