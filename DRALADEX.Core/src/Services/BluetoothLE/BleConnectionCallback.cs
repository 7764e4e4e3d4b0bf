/*
 * Turns connection events of the selected hearing system into app-level communication states and
 * passes them to registered observers. StartConnectionCallback subscribes two handlers. The
 * connection-state handler skips Connecting, maps the remaining states, updates the stored app
 * mode and then calls NotifyConnectionChanged. The per-side status handler starts an information
 * update for that side without awaiting it. NotifyConnectionChanged delivers to observers only in
 * the foreground; in the background it records the state on AppStatus instead. The
 * _isConnectionRegistered flag stops Start and Stop from subscribing or unsubscribing twice.
 */
using AppStatus = DRALADEX.Core.Services.Utilities.AppStatus;
using System.Collections.Generic;
using System.Linq;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.ViewModels;
using ConnectionState = BleWrapper.Core.Models.ConnectionState;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using static BleWrapper.Core.TaskExtensions;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public class BleConnectionCallback : IBleConnectionService
    {
        private readonly AppStatus _appStatus;
        private readonly HashSet<IConnectionStateObserver> _connectionStateObserverSet =
            new HashSet<IConnectionStateObserver>();
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly ISelectedHearingSystemProvider _selectedHearingSystemProvider;
        private readonly IAppModeDatabaseUpdater _appModeDatabaseUpdater;
        private readonly IInformationUpdater _informationUpdater;
        /// <summary>
        /// These tags prefix log messages so the connection, app-mode and notify steps can be told
        /// apart in the log.
        /// </summary>
        private readonly string ConnectionStateChangeLogTag = "DRALADEX Connection Callback";
        private readonly string AppModeLogTag = "DRALADEX App Mode";
        private readonly string NotifyLogTag = "DRALADEX Notify Observer";
        private readonly string ObserverInvokedLogTag = "DRALADEX Invoke Observers";
        /// <summary>
        /// True only between a successful Start and Stop. It prevents adding the handlers twice,
        /// which would make each event run twice.
        /// </summary>
        private bool _isConnectionRegistered;

        public BleConnectionCallback(AppStatus appStatus,
            IFoundationConfigurationManager foundationConfigurationManager,
            ISelectedHearingSystemProvider selectedHearingSystemProvider,
            IAppModeDatabaseUpdater appModeDatabaseUpdater,
            IInformationUpdater informationUpdater)
        {
            _appStatus = appStatus;
            _foundationConfigurationManager = foundationConfigurationManager;
            _selectedHearingSystemProvider = selectedHearingSystemProvider;
            _appModeDatabaseUpdater = appModeDatabaseUpdater;
            _informationUpdater = informationUpdater;
        }

        public void NotifyConnectionChanged(HearingSystemCommunicationState connectionState,
            ConnectionStateChangeArgs args)
        {
            // In the background, observers are not called. The state and a changed flag are stored
            // on the shared AppStatus, so of several background events only the latest state is
            // kept.
            if (_appStatus.IsAppInBackground)
            {
                _appStatus.IsAppModeChanged = true;
                _appStatus.ConnectionStatus = connectionState;
                return;
            }

            Log.Message(ObserverInvokedLogTag + " : " + connectionState.ToString());

            // A copy is iterated so that observers may register or unregister during the callback.
            _connectionStateObserverSet.ToList().ForEach(o =>
                o.ConnectionStateChanged(connectionState, args));
        }

        public void RegisterConnectionObserver(IConnectionStateObserver connectionStateObserver)
        {
            // Null and already registered observers are ignored.
            if (connectionStateObserver is null || _connectionStateObserverSet.Contains(connectionStateObserver))
            {
                return;
            }
            AddObserver(connectionStateObserver);
        }

        public void UnRegisterConnectionObserver(IConnectionStateObserver connectionStateObserver)
        {
            if (connectionStateObserver is null || !_connectionStateObserverSet.Contains(connectionStateObserver))
            {
                return;
            }
            RemoveObserver(connectionStateObserver);
        }

        public void StartConnectionCallback()
        {
            if (_isConnectionRegistered)
            {
                return;
            }
            // With no selected system, nothing is subscribed and the flag stays false, so a later
            // call made after a system is selected can still subscribe.
            if (_selectedHearingSystemProvider.SelectedHearingSystem is null)
            {
                return;
            }
            Log.Message("Subscribing to Connection State Change event.");
            _selectedHearingSystemProvider.SelectedHearingSystem.ConnectionStateChanged += OnConnectionStateChange;
            _selectedHearingSystemProvider.SelectedHearingSystem.DeviceStateManager.ConnectionStatusChanged += OnConnectionStatusChange;
            _isConnectionRegistered = true;
        }

        private void OnConnectionStatusChange(object sender, BleWrapper.Core.Models.ConnectionStatusChangeArgs e)
        {
            Log.Message($"{e.Side} connection state changed to {e.ConnectionState}", _selectedHearingSystemProvider.SelectedHearingSystem.ToString(e.Side));
            // Not awaited: AsFireAndForget lets the event handler return at once, so updates for
            // both sides can overlap.
            _informationUpdater.UpdateAsync(e.Side, _selectedHearingSystemProvider.SelectedHearingSystem, e.ConnectionState).AsFireAndForget();
        }

        /// <summary>
        /// ConnectionStateChanged and ConnectionStatusChanged are unsubscribed here; clearing the flag
        /// lets Start subscribe again.
        /// </summary>
        public void StopConnectionCallback()
        {
            // Acts only after a matching Start, and needs a selected system to unsubscribe from.
            if (!_isConnectionRegistered)
            {
                return;
            }
            if (_selectedHearingSystemProvider.SelectedHearingSystem is null)
            {
                return;
            }
            Log.Message("Unsubscribing from Connection State Change event.");
            _selectedHearingSystemProvider.SelectedHearingSystem.ConnectionStateChanged -= OnConnectionStateChange;
            _selectedHearingSystemProvider.SelectedHearingSystem.DeviceStateManager.ConnectionStatusChanged -= OnConnectionStatusChange;
            _isConnectionRegistered = false;
            // Observers are dropped along with the handlers, so they must register again after the
            // next Start.
            _connectionStateObserverSet.Clear();
        }

        private void AddObserver(IConnectionStateObserver connectionStateObserver)
        {
            _connectionStateObserverSet.Add(connectionStateObserver);
        }

        private void RemoveObserver(IConnectionStateObserver connectionStateObserver)
        {
            _connectionStateObserverSet.Remove(connectionStateObserver);
        }

        private void OnConnectionStateChange(object sender, ConnectionStateChangeArgs args)
        {
            Log.Message($"{ConnectionStateChangeLogTag} :  {args.ConnectionState}");
            // Connecting produces no app-mode change and no notification; observers see only
            // connected, disconnected or reconnecting states.
            if (ConnectionState.Connecting == args.ConnectionState)
            {
                return;
            }

            var connectionState = GetHearingSystemCommunicationState(args.ConnectionState);

            // Any state other than Disconnected, Connected or Reconnecting maps to null and is
            // dropped before the app mode is touched.
            if (!connectionState.HasValue)
            {
                return;
            }

            // The app mode is updated before observers are called, so an observer that reads it
            // sees the new mode; the log line below also shows the updated value.
            _appModeDatabaseUpdater.UpdateAppMode(args.ConnectionState);
            Log.Message(NotifyLogTag + " : " + args.ConnectionState.ToString());
            Log.Message(AppModeLogTag + " : " + _foundationConfigurationManager.AppMode.ToString());
            NotifyConnectionChanged(connectionState.Value, args);
        }

        /// <summary>
        /// Disconnected maps to AcousticModeFallback, Connected to RfModeConnected and Reconnecting
        /// to RfModeReconnecting; everything else maps to null.
        /// </summary>
        private HearingSystemCommunicationState? GetHearingSystemCommunicationState(ConnectionState argsConnectionState)
        {
            if (argsConnectionState == ConnectionState.Disconnected)
            {
                return HearingSystemCommunicationState.AcousticModeFallback;
            }

            if (argsConnectionState == ConnectionState.Connected)
            {
                return HearingSystemCommunicationState.RfModeConnected;
            }

            if (argsConnectionState == ConnectionState.Reconnecting)
            {
                return HearingSystemCommunicationState.RfModeReconnecting;
            }

            return null;
        }

        public HashSet<IConnectionStateObserver> GetRegisteredConnectionStateObserver()
        {
            // Returns the live set itself, so changes made by a caller alter who gets notified.
            return _connectionStateObserverSet;
        }
    }
}
