/*
 * Gives the current connection state, plus an event carrying the new state.
 */
using System;

namespace Component.HearingAidConnection.Abstractions;

public interface IConnectionStateProvider
{
    event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;

    ConnectionState ConnectionState { get; }
}
