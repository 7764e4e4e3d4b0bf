using System;

namespace Foundation.Core.BusinessLayer.Manager
{
    /// <summary>
    /// Network state of the device and notice of its changes.
    /// </summary>
    public interface IConnectivityManager
    {
        ConnectivityState CurrentConnectionState { get; set; }

        /// <summary>
        /// Registers the callback for state changes; it is called at once with the current state.
        /// </summary>
        void RegisterForStateChange(Action<ConnectivityState> callback);

        void UnregisterFromStateChange(Action<ConnectivityState> callback);

        bool IsInternetConnected();
    }
}
