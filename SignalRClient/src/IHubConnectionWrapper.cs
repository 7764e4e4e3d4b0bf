using System;
using System.Threading;
using System.Threading.Tasks;

namespace SignalRClient
{
    /// <summary>
    /// Mirrors the HubConnection members the client uses, so a test double can stand in.
    /// </summary>
    public interface IHubConnectionWrapper
    {
        Task Start(CancellationToken cancellationToken);

        Task Stop();

        IDisposable On<T1, T2>(string methodName, Action<T1, T2> handler);

        IDisposable On<T1>(string methodName, Action<T1> handler);

        Task Invoke(string methodName, object[] arguments);

        /// <summary>
        /// Raised when the connection is closed, by Stop or by a lost transport.
        /// </summary>
        event Func<Exception, Task> Closed;
    }
}
