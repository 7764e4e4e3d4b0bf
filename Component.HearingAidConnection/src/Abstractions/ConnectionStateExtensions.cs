/*
 * Shorthand tests on a connection state. Connecting counts as neither connected nor disconnected,
 * so both tests return false for it.
 */
namespace Component.HearingAidConnection.Abstractions;

public static class ConnectionStateExtensions
{
    public static bool IsConnected(this ConnectionState connectionState) => connectionState == ConnectionState.Connected;

    public static bool IsDisconnected(this ConnectionState connectionState) => connectionState == ConnectionState.Disconnected;
}
