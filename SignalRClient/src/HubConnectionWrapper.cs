/*
 * Forwards each member one to one to the ASP.NET Core HubConnection it is given, with no state or
 * logic of its own.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.SignalR.Client;

namespace SignalRClient
{
    /// <summary>
    /// Thin wrapper over the ASP.NET Core SignalR HubConnection.
    /// </summary>
    public class HubConnectionWrapper : IHubConnectionWrapper
    {
        private readonly HubConnection _hubConnection;

        public HubConnectionWrapper(HubConnection hubConnection)
        {
            _hubConnection = hubConnection;
        }

        /// <summary>
        /// The accessors subscribe directly on the HubConnection, so removing a handler here
        /// removes it there.
        /// </summary>
        public event Func<Exception, Task> Closed
        {
            add => _hubConnection.Closed += value;
            remove => _hubConnection.Closed -= value;
        }

        public Task Start(CancellationToken cancellationToken) => _hubConnection.StartAsync(cancellationToken);

        public Task Stop() => _hubConnection.StopAsync();

        /// <summary>
        /// Disposing the returned subscription removes this handler registration from the
        /// connection.
        /// </summary>
        public IDisposable On<T1, T2>(string methodName, Action<T1, T2> handler) => _hubConnection.On(methodName, handler);

        public IDisposable On<T1>(string methodName, Action<T1> handler) => _hubConnection.On(methodName, handler);

        public Task Invoke(string methodName, object[] arguments) => _hubConnection.InvokeCoreAsync(methodName, arguments);
    }
}
