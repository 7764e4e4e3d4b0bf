/*
 * Shorthand checks that compare a ConnectionState with Connected, Connecting or Disconnected, as
 * used by the connection-state code.
 */
using Component.HearingAidConnection.Abstractions;

namespace DRALADEX.Core.Services.BluetoothLE;

internal static class ConnectionStateExtension
{
    public static bool IsConnected(this ConnectionState state) => state == ConnectionState.Connected;

    public static bool IsConnecting(this ConnectionState state) => state == ConnectionState.Connecting;

    public static bool IsDisconnected(this ConnectionState state) => state == ConnectionState.Disconnected;
}
