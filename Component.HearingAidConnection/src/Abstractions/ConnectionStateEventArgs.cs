/*
 * Event data carrying the connection state that the app-wide connection has just reached.
 */
using System;

namespace Component.HearingAidConnection.Abstractions;

public class ConnectionStateEventArgs : EventArgs
{
    public ConnectionStateEventArgs(ConnectionState connectionState)
    {
        ConnectionState = connectionState;
    }

    public ConnectionState ConnectionState { get; }
}
