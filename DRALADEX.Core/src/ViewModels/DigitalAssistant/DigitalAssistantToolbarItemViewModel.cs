/*
 * Toolbar entry that opens the Digital Assistant and appears only while the connected hearing aids
 * are ready for it. The constructor registers the item for connection state changes and, when a
 * notifier is given, for remote fitting start and end. It then blocks until it has checked, for
 * BLE pairing types only, whether the Digital Assistant is ready, and puts itself into the initial
 * toolbar list if so. Each later ReadyForUse state, unless a remote fitting is running, triggers a
 * delayed refresh that adds or removes the item through the toolbar modifier. A click leads to the
 * consent page until personal data use is accepted, then to the assistant page for the app brand.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Component.DigitalAssistant.Forms.ViewModel;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.RemoteFitting;
using DRALADEX.Core.ViewModels.Toolbar;
using Xamarin.Forms;
using DRALADEX.Core.Adapters;
using AppRecord = Component.Branding.Abstractions.Enums.AppRecord;
using PairingType = Component.Contracts.Models.PairingType;

namespace DRALADEX.Core.ViewModels.DigitalAssistant
{
    public class DigitalAssistantToolbarItemViewModel : ToolbarItem, IConnectionStateObserver, IRemoteFittingObserver
    {
        private readonly DigitalAssistantAdapter _digitalAssistantAdapter;
        private readonly IConfigurationManager _configurationManager;
        private readonly IToolbarItemModifier _toolbarItemModifier;
        private readonly PairingType _pairingType;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        /// <summary>
        /// Set and cleared by the remote fitting callbacks; while it is true, reconnects do not
        /// refresh the Digital Assistant state.
        /// </summary>
        private bool _remoteFittingInProgress;

        /// <summary>
        /// Delay before reading the hearing instrument after ReadyForUse;
        /// RemoveArtificialDelayForTestingOnly sets it to 0.
        /// </summary>
        private int _millisecondsToWaitBeforeReadingHi = 2000; // HI driver sometimes needs time to process connect

        public DigitalAssistantToolbarItemViewModel(
            DigitalAssistantAdapter digitalAssistantAdapter,
            INavigationService<PropertyChangedHandlerBase> navigationService,
            IConfigurationManager configurationManager,
            IBleConnectionService bleConnectionService,
            IToolbarItemModifier toolbarItemModifier,
            IList<ToolbarItem> initialListOfToolbarItems,
            PairingType pairingType,
            IRemoteFittingNotifier remoteFittingNotifier)
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
            _navigationService = navigationService;
            _configurationManager = configurationManager;
            _toolbarItemModifier = toolbarItemModifier;
            _pairingType = pairingType;

            bleConnectionService.RegisterConnectionObserver(this);
            // Without a notifier, the flag never becomes true, so every ReadyForUse state triggers
            // a refresh.
            if (remoteFittingNotifier != null)
            {
                remoteFittingNotifier.AddObserver(this);
            }

            Command = new Command(OnDigitalAssistantClicked);
            Icon = "DigitalAssistant_Toolbar";
            AutomationId = "TA-DigitalAssistant-ToolbarItem";

            // Wait blocks the constructor until the readiness check finishes, so the initial list
            // already holds the item, if ready, when construction returns.
            Task.Run(() => AddIconToInitialToolbar(initialListOfToolbarItems)).Wait();
        }

        private async Task AddIconToInitialToolbar(IList<ToolbarItem> initialListOfToolbarItems)
        {
            // Non-BLE pairing never adds the item to the initial list, although
            // ConnectionStateChanged does not check the pairing type and can still add it later.
            if (!_pairingType.IsBlePairingType())
            {
                return;
            }

            var isReadyForUse = await _digitalAssistantAdapter.IsReadyForDaAsync();

            if (isReadyForUse)
            {
                initialListOfToolbarItems.Add(this);
                Log.Message("[DA] Adding DigitalAssistantToolbarItemViewModel to initial list of toolbar items");
            }
        }

        /// <summary>
        /// Async void: the caller regains control at the first await, and exceptions from the delay
        /// or the refresh are not returned to it; states other than ReadyForUse are ignored and
        /// leave the toolbar as it is.
        /// </summary>
        public async void ConnectionStateChanged(HearingSystemCommunicationState connectionState, ConnectionStateChangeArgs args)
        {
            if (args.ConnectionState == ConnectionState.ReadyForUse && !_remoteFittingInProgress)
            {
                Log.Message("[DA] DigitalAssistantToolbarItemViewModel received new ConnectionState.ReadyForUse");
                await Task.Delay(_millisecondsToWaitBeforeReadingHi);
                var ready = await _digitalAssistantAdapter.UpdateDigitalAssistantInfo();
                // A true result adds the item and a false one removes it.
                ToggleDigitalAssistant(ready);
            }
            else if (args.ConnectionState == ConnectionState.ReadyForUse && _remoteFittingInProgress)
            {
                Log.Message("[DA] Skipped reading out during reconnect as remote fitting seems to be in progress");
            }
        }

        /// <summary>
        /// Tests can't use bluetooth and this awaited delay causes long timeouts
        /// </summary>
        public void RemoveArtificialDelayForTestingOnly()
        {
            _millisecondsToWaitBeforeReadingHi = 0;
        }

        private void ToggleDigitalAssistant(bool ready)
        {
            if (ready)
            {
                Log.Message("[DA] Attempting to add DigitalAssistantToolbarItemViewModel to toolbar");
                _toolbarItemModifier.Add(this);
            }
            else
            {
                Log.Message("[DA] Attempting to remove DigitalAssistantToolbarItemViewModel from toolbar");
                _toolbarItemModifier.Remove(this);
            }
        }

        private void OnDigitalAssistantClicked()
        {
            // Once personal data use is accepted, the consent page is skipped on every later
            // click.
            if (_configurationManager.DigitalAssistantUsePersonalDataAccepted)
            {
                NavigateToDigitalAssistant(_configurationManager.AppRecord);
                return;
            }

            _navigationService.Navigate<BaseViewModelWrapper<DigitalAssistantConsentViewModel>>();
        }

        /// <summary>
        /// AppRecord values other than the three listed cause no navigation, so the click does
        /// nothing.
        /// </summary>
        private void NavigateToDigitalAssistant(AppRecord appRecord)
        {
            switch (appRecord)
            {
                case AppRecord.Brivivia:
                case AppRecord.Staging:
                    _navigationService.Navigate<DigitalAssistantViewModel>();
                    return;
                case AppRecord.Evvidor:
                    _navigationService.Navigate<EvvidorAssistantViewModel>();
                    return;
            }
        }

        public void OnRemoteFittingStarted()
        {
            _remoteFittingInProgress = true;
        }

        public void OnRemoteFittingCompleted()
        {
            _remoteFittingInProgress = false;
        }
    }
}
