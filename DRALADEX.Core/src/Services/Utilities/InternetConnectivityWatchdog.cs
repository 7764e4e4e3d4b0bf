/*
 * Reports whether a network is available and turns the platform's availability notifications into
 * Online or Offline states. The constructor subscribes to the static NetworkChange event, so an
 * instance raises InternetConnectivityChanged as soon as it is built.
 */
using System;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using Component.Contracts;
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>
    /// Watches the phone's network: tells whether a network is available and raises
    /// <see cref="InternetConnectivityChanged"/> when that changes.
    /// </summary>
    public class InternetConnectivityWatchdog : IInternetConnectivityWatchdog
    {
        public InternetConnectivityWatchdog()
        {
            NetworkChange.NetworkAvailabilityChanged += OnNetworkAvailabilityChanged;
        }

        public event EventHandler<InternetConnectivityState> InternetConnectivityChanged;

        public Task<bool> IsInternetConnected()
        {
            // Answers at once from the current state, without a network request; it tells that
            // some network interface is up, not that a given server can be reached.
            return Task.FromResult(NetworkInterface.GetIsNetworkAvailable());
        }

        private void OnNetworkAvailabilityChanged(object sender, NetworkAvailabilityEventArgs e)
        {
            InternetConnectivityChanged?.Invoke(this, e.IsAvailable ? InternetConnectivityState.Online : InternetConnectivityState.Offline);
        }
    }
}
