using System;
using System.Threading.Tasks;

namespace SignalRClient.Contracts
{
    /// <summary>
    /// One connection to the cloud programmer hub for one remote session.
    /// </summary>
    public interface ISignalRClient
    {
        /// <summary>
        /// Connects, lets subscribeToHubMessages register the handlers and registers this client
        /// at the hub; true once the hub has acknowledged the registration within
        /// SignalRHubConnectionTimeout.
        /// </summary>
        Task<bool> Start(SignalRClientSettings settings, Action subscribeToHubMessages);

        Task Stop();

        void RegisterOnHubInvokation<T1, T2>(string methodName, Action<T1, T2> handler);

        Task Invoke(string methodName, params object[] arguments);
    }
}
