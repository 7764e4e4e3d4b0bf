/*
 * Connection lifecycle values, including transitional Connecting, Disconnecting and Reconnecting
 * states.
 */
namespace BleWrapper.Core
{
    public enum ConnectionState
    {
        Connected,
        Disconnected,
        ReadyForUse,
        Reconnecting,
        Undefined,
        Disconnecting,
        Connecting
    }
}
