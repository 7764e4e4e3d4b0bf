/*
 * Bluetooth connection states of a hearing system side, plus Unknown.
 */
namespace VideoCall.Core.Models
{
    public enum BleConnectionState
    {
        Connected,
        Connecting,
        Disconnected,
        Unknown
    }
}
