/*
 * Abstraction over a SignalR hub connection covering start and stop, proxy creation, headers,
 * state and error events, and the deadlock timeout, so callers need no concrete client type.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR.Client;

namespace TELVAVEL.CloudProgrammer
{
    internal interface IHubConnectionWrapper
    {
        Task Start();

        void Stop();

        IHubProxy CreateHubProxy(string hubName);

        void AddHeader(string key, string value);

        void SubscribeToStateChanged(Action<StateChange> handler);

        void UnsubscribeFromStateChanged(Action<StateChange> handler);

        void SubscribeToError(Action<Exception> handler);

        void UnsubscribeFromError(Action<Exception> handler);

        TimeSpan HubConnectionDeadlockErrorTimeout { get; set; }
    }
}
