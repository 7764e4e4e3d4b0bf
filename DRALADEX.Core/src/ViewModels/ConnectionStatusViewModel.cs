/*
 * Keeps a toolbar icon name in step with the hearing system communication state. The constructor
 * picks a starting state from the configured app mode and shows its icon; later changes arrive
 * through ConnectionStateChanged. While the state is RfModeReconnecting, a timer swaps between two
 * reconnecting icons every 800 ms. Any other state stops that timer and sets a fixed icon.
 * Clicking the icon records a tracking event and raises OnStatusIconClickedEvent.
 */
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using System;
using System.Windows.Input;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using ITimer = Foundation.Core.BusinessLayer.Utilities.ITimer;

namespace DRALADEX.Core.ViewModels
{
    public class ConnectionStatusViewModel : BaseViewModel
    {
        /// <summary>
        /// Set once from the app mode; ConnectionStateChanged does not change it, so click tracking
        /// reports this starting value.
        /// </summary>
        private readonly HearingSystemCommunicationState _connectionState;
        private ICommandFactoryService _commandFactoryService;
        private ITimer _timer;

        public event EventHandler<string> OnStatusIconClickedEvent;

        public ICommand ToolbarItemClickedCommand { get; set; }

        private string _iconResource;
        public string IconResource
        {
            get => _iconResource; 
            set
            {
                SetValue(ref _iconResource, value);
            }
        }

        public ConnectionStatusViewModel(IFoundationConfigurationManager foundationConfigurationManager)
        {
            _connectionState = foundationConfigurationManager.AppMode == AppMode.RfMode ? HearingSystemCommunicationState.RfModeConnected : HearingSystemCommunicationState.AcousticModeFallback;
            // The timer must exist before UpdateConnectionIconOnToolbar runs, because that method
            // checks and may stop it.
            _timer = BasicLocator.CurrentBasic.CreateInstance<ITimer>();

            UpdateConnectionIconOnToolbar(_connectionState);

            _commandFactoryService = BasicLocator.CurrentBasic.CreateInstance<ICommandFactoryService>();
            ToolbarItemClickedCommand = _commandFactoryService.Create(() => OnStatusIconClicked());
        }

        private void OnStatusIconClicked()
        {
            TrackingEventData("StatusBarAction", "ConnectionStatus", _connectionState.ToString());
            OnStatusIconClickedEvent?.Invoke(this, "");
        }

        public override void ConnectionStateChanged(HearingSystemCommunicationState connectionState, BleWrapper.Core.Models.ConnectionStateChangeArgs args)
        {
            UpdateConnectionIconOnToolbar(connectionState);
        }

        private void UpdateConnectionIconOnToolbar(HearingSystemCommunicationState connectionState)
        {
            // Reconnecting starts the blinking. Every other state first stops the blink timer and
            // then sets a fixed icon.
            if (connectionState == HearingSystemCommunicationState.RfModeReconnecting)
            {
                SetReconnectionIcon();
            }
            else
            {
                ResetReconnectionIcon();
                SetIconResource(connectionState);
            }
        }

        private void SetIconResource(HearingSystemCommunicationState connectionState, bool image1Shown = false)
        {
            IconResource = GetIconResource(connectionState, image1Shown);
        }

        private string GetIconResource(HearingSystemCommunicationState hcs, bool image1Shown = false)
        {
            // The image1Shown flag only affects the reconnecting state. Any state other than these
            // two, such as RfModeConnected, falls through to the connected icon.
            if (hcs == HearingSystemCommunicationState.AcousticModeFallback) return "Bluetooth_disconnected_24_white";
            else if (hcs == HearingSystemCommunicationState.RfModeReconnecting)
                if (image1Shown)
                    return "BluetoothReconnecting1";
                else
                    return "BluetoothReconnecting2";
            return "Bluetooth_24_white";
        }

        public void SetReconnectionIcon()
        {
            // The local function captures this flag, so its value carries across ticks: the first
            // tick shows BluetoothReconnecting1, the next BluetoothReconnecting2, and so on. If
            // the timer is already running, the call does nothing and the blink keeps its current
            // phase.
            var image1Shown = true;
            if (!_timer.IsTimerRunning())
            {
                void timerAction()
                {
                    SetIconResource(HearingSystemCommunicationState.RfModeReconnecting, image1Shown);
                    image1Shown = !image1Shown;
                    // Re-arms the 800 ms timer after each tick, so the icons keep alternating
                    // until ResetReconnectionIcon stops it.
                    _timer.RestartTimer(800);
                }

                _timer.StartTimer(800, timerAction);
            }
        }

        public void ResetReconnectionIcon()
        {
            // The check lets this be called in any state without needing the timer to be running.
            if (_timer.IsTimerRunning())
            {
                _timer.StopTimer();
            }
        }
    }
}
