namespace Component.HearingAidConnection.Abstractions;

/// <summary>
/// App-wide connection state of the selected hearing system.
/// </summary>
public enum ConnectionState
{
    Disconnected,
    Connecting,
    Connected
}
