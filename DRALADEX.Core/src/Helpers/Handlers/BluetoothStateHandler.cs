/*
 * Reacts to Bluetooth adapter power changes once started. Powering on cancels the switched-off
 * alert and checks for removed bonded devices. Powering off records the app as disconnected,
 * reports an acoustic-mode fallback and shows the alert. StartHandler and StopHandler subscribe
 * and unsubscribe the one event handler and keep IsHandlerStarted in step.
 */
using System;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Managers;
using AdapterState = WSA.Foundation.Bluetooth.Abstractions.Models.AdapterState;

namespace DRALADEX.Core.Helpers.Handlers
{
    internal class BluetoothStateHandler : IBluetoothStateHandler
    {
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IBluetoothAdapterService _bluetoothAdapterService;
        private readonly Services.IBleConnectionService _bleConnectionService;
        private readonly IAppModeDatabaseUpdater _appModeDatabaseUpdater;

        public bool IsHandlerStarted { get; private set; }

        public BluetoothStateHandler(
            IFoundationConfigurationManager foundationConfigurationManager,
            IBluetoothAdapterService bluetoothAdapterService,
            Services.IBleConnectionService bleConnectionService,
            IAppModeDatabaseUpdater appModeDatabaseUpdater)
        {
            _foundationConfigurationManager = foundationConfigurationManager;
            _bluetoothAdapterService = bluetoothAdapterService;
            _bleConnectionService = bleConnectionService;
            _appModeDatabaseUpdater = appModeDatabaseUpdater;
        }

        /// <summary>
        /// Each call adds a subscription, so a second call without StopHandler makes each state
        /// change run the handler twice.
        /// </summary>
        public void StartHandler()
        {
            IsHandlerStarted = true;
            _bluetoothAdapterService.OnBluetoothStateChange += BluetoothStateChanged;
        }

        public void StopHandler()
        {
            IsHandlerStarted = false;
            _bluetoothAdapterService.OnBluetoothStateChange -= BluetoothStateChanged;
        }

        /// <summary>
        /// The handler is async void, so this try/catch is the only place its exceptions are
        /// caught; they are logged instead of reaching the event source.
        /// </summary>
        private async void BluetoothStateChanged(object sender, AdapterState adapterState)
        {
            try
            {
                // Adapter states other than Powered and PoweredOff are ignored.
                switch (adapterState)
                {
                    case AdapterState.Powered:
                        await _bluetoothAdapterService.TryCancelDisplayBluetoothSwitchedOffAlert();
                        _bluetoothAdapterService.WereBondedDevicesRemoved(_foundationConfigurationManager);
                        break;
                    case AdapterState.PoweredOff:
                        // The app mode is written as disconnected and listeners are told about the
                        // fallback before the alert is awaited. State is therefore updated even if
                        // the alert takes long to complete.
                        _appModeDatabaseUpdater.UpdateAppMode(ConnectionState.Disconnected);
                        _bleConnectionService.NotifyConnectionChanged(
                            HearingSystemCommunicationState.AcousticModeFallback,
                            new ConnectionStateChangeArgs(ConnectionState.Disconnected));
                        await _bluetoothAdapterService.DisplayBluetoothWasSwitchedOffAlert();
                        break;
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }
    }
}
