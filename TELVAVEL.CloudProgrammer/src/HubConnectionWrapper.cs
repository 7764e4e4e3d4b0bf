/*
 * Adapter that forwards every call to the one SignalR HubConnection given at construction and
 * keeps no state of its own. Code can therefore depend on IHubConnectionWrapper rather than on the
 * concrete client type.
 */
using System;
using System.Threading.Tasks;
using Microsoft.AspNet.SignalR.Client;

namespace TELVAVEL.CloudProgrammer
{
    internal class HubConnectionWrapper : IHubConnectionWrapper
    {
        private readonly HubConnection _hubConnection;

        public HubConnectionWrapper(HubConnection hubConnection)
        {
            _hubConnection = hubConnection;
        }

        public void Stop()
        {
            _hubConnection.Stop();
        }

        public IHubProxy CreateHubProxy(string hubName)
        {
            return _hubConnection.CreateHubProxy(hubName);
        }

        public void AddHeader(string key, string value)
        {
            _hubConnection.Headers.Add(key, value);
        }

        /// <summary>
        /// The underlying start is awaited, so connection failures surface as exceptions from this
        /// task.
        /// </summary>
        public async Task Start()
        {
            await _hubConnection.Start();
        }

        /// <summary>
        /// Event handlers are removed by delegate equality, so unsubscribing needs the same
        /// delegate instance that was passed here.
        /// </summary>
        public void SubscribeToStateChanged(Action<StateChange> handler)
        {
            _hubConnection.StateChanged += handler;
        }

        public void UnsubscribeFromStateChanged(Action<StateChange> handler)
        {
            _hubConnection.StateChanged -= handler;
        }

        public void SubscribeToError(Action<Exception> handler)
        {
            _hubConnection.Error += handler;
        }

        public void UnsubscribeFromError(Action<Exception> handler)
        {
            _hubConnection.Error -= handler;
        }

        public TimeSpan HubConnectionDeadlockErrorTimeout
        {
            get => _hubConnection.DeadlockErrorTimeout;
            set => _hubConnection.DeadlockErrorTimeout = value;
        }
    }
}
