using System;
// ReSharper disable once RedundantUsingDirective
using System.Collections.Generic;
using Android.Net;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer;
// ReSharper disable once RedundantUsingDirective
using Android.Content;
using Foundation.Core.BusinessLayer.Manager;

namespace Foundation.Droid.ApplicationLayer.Manager
{
    /// <summary>
    /// Acts as its own Android network callback, so register and unregister pass this same instance
    /// to the system service.
    /// </summary>
    public class ConnectivityManager : global::Android.Net.ConnectivityManager.NetworkCallback, IConnectivityManager
    {
        #region Private Variables

        /// <summary>
        /// Field containing callback list for future connection state change callbacks.
        /// </summary>
        private IList<Action<ConnectivityState>> _callBackList;

        /// <summary>
        /// Field containing current connection state(Online/Offline/Unknown)
        /// </summary>
        private ConnectivityState _currentConnectionState;

        /// <summary>
        /// Field containing reference to the android connectivity manager object.
        /// </summary>
        private global::Android.Net.ConnectivityManager _connectivityManager;

        /// <summary>
        /// Field containing reference to this class.
        /// </summary>
        private global::Android.Net.ConnectivityManager.NetworkCallback _networkCallBack;

        /// <summary>
        /// Field recording whether the shared callback is currently registered with the system.
        /// </summary>
        private bool _isCallbackRegistered;

        #endregion

        #region Public Types

        /// <summary>
        /// Gets the current state of the connectivity.
        /// </summary>
        /// <value>The current state of the connectivity.</value>
        public ConnectivityState CurrentConnectionState
        {
            // Recomputed on each read from the active network, so a value assigned through the
            // setter is overwritten by the next get.
            get
            {

                // With no system service or no active network, the state reads Offline, never
                // Unknown.
                var status = _connectivityManager?.ActiveNetworkInfo;
                if (status != null && status.IsConnected)
                {
                    _currentConnectionState = ConnectivityState.Online;
                }
                else
                {
                    _currentConnectionState = ConnectivityState.Offline;
                }

                return _currentConnectionState;
            }
            set
            {
                _currentConnectionState = value;
            }
        }

        #endregion

        #region --Constructors--

        public ConnectivityManager()
        {
            _callBackList = new List<Action<ConnectivityState>>();
            // AppData.ApplicationContext must be set before construction.
            _connectivityManager = (global::Android.Net.ConnectivityManager)AppData.ApplicationContext.GetSystemService(Context.ConnectivityService);
            // A single callback object is shared by every subscriber.
            _networkCallBack = this;
        }

        #endregion

        #region --Private Methods--

        /// <summary>
        /// Method Which is called whenever a network is available.
        /// </summary>
        /// <param name="network">Network.</param>
        public override void OnAvailable(Network network)
        {
            // OnAvailable and OnLost fire for each network, so subscribers can get repeated Online
            // or Offline calls.
            base.OnAvailable(network);
            NotifyConnectionChange(ConnectivityState.Online);
        }

        /// <summary>
        /// Method Which is called whenever a network is lost.
        /// </summary>
        /// <param name="network">Network.</param>
        public override void OnLost(Network network)
        {
            base.OnLost(network);
            NotifyConnectionChange(ConnectivityState.Offline);
        }

        /// <summary>
        /// Calls all the callback.
        /// </summary>
        /// <param name="state">State.</param>
        private void NotifyConnectionChange(ConnectivityState state)
        {
            // Runs on the system callback thread; registering or removing during a notification
            // changes the list mid-loop and throws.
            foreach (var net in _callBackList)
            {
                net?.Invoke(state);
            }
        }

        #endregion

        #region --Public Methods--

        /// <summary>
        /// Register for connection state change callback.
        /// </summary>
        /// <param name="callback">Callback that returns info about whether the connection is online or offline.</param>
        public void RegisterForStateChange(Action<ConnectivityState> callback)
        {
            // A default request matches any network the system reports.
            var enquirer = new NetworkRequest.Builder();
            var request = enquirer.Build();
            // The shared callback is registered with the system only once while it stays registered.
            if (!_isCallbackRegistered && _connectivityManager != null)
            {
                _connectivityManager.RegisterNetworkCallback(request, _networkCallBack);
                _isCallbackRegistered = true;
            }
            if (callback != null)
            {
                _callBackList.Add(callback);
            }

            // The new subscriber gets the current state at once instead of waiting for the next
            // change.
            callback?.Invoke(CurrentConnectionState);
        }

        /// <summary>
        /// Unregisters from state change callback.
        /// </summary>
        public void UnregisterFromStateChange(Action<ConnectivityState> callback)
        {
            // Unregisters the shared callback for all subscribers, not only this one, and throws
            // if the system service was null.
            _connectivityManager.UnregisterNetworkCallback(_networkCallBack);
            _isCallbackRegistered = false;
            if (callback != null)
            {
                _callBackList.Remove(callback);
            }
        }

        /// <summary>
        /// Check if the device is connected to any of the networks like GPRS, Mobile, Wifi etc.
        /// </summary>
        /// <returns>True if internet is connected.</returns>
        public bool IsInternetConnected()
        {
            // Counts any network in the Connected state, not only the active one.
            var networkInfo = _connectivityManager?.GetAllNetworkInfo();
            if (networkInfo != null)
            {
                foreach (var net in networkInfo)
                {
                    if (net.GetState() == NetworkInfo.State.Connected)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion
    }
}
