using System;
using System.Threading.Tasks;
using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Tells whether the internet is reachable and raises an event when that changes.
    /// </summary>
    public interface IInternetConnectivityWatchdog
    {
        event EventHandler<InternetConnectivityState> InternetConnectivityChanged;

        Task<bool> IsInternetConnected();
    }
}
