/*
 * Manages connection state observers: registering and unregistering them, starting or stopping the
 * connection callback, and reporting a state change with its arguments.
 */
using System.Collections.Generic;
using BleWrapper.Core.Models;
using DRALADEX.Core.Services.BluetoothLE;

namespace DRALADEX.Core.Services
{
    public interface IBleConnectionService
    {
        /// <summary>
        /// Returns a HashSet, so each observer appears at most once in it.
        /// </summary>
        HashSet<IConnectionStateObserver> GetRegisteredConnectionStateObserver();

        void RegisterConnectionObserver(IConnectionStateObserver connectionStateObserver);

        void UnRegisterConnectionObserver(IConnectionStateObserver connectionStateObserver);

        void StartConnectionCallback();

        void StopConnectionCallback();

        void NotifyConnectionChanged(HearingSystemCommunicationState connectionState, ConnectionStateChangeArgs args);
    }
}
