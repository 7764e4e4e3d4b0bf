/*
 * Drives the screen that finds and pairs hearing aids over Bluetooth. DiscoverHearingAidsCommand
 * clears the list and lets the connection service report each device through a callback that fills
 * DiscoveredHearingAids. Choosing an item through SelectedDiscoveredDevice starts pairing on the
 * UI thread. Pairing uses a fresh cancellation source kept in a field so CancelConnectingCommand
 * can signal it, then checks the firmware version, reads the name and firmware for display and
 * tells the fetch timer the link is up. The boolean properties together say which step the view is
 * in, and each setter raises PropertyChanged.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Component.Contracts;
using Component.Contracts.Models;
using Component.DeviceInteraction.Commands;
using Command = Component.DeviceInteraction.Commands.Command;
using Component.DeviceInteraction.Services;

namespace Component.DeviceInteraction.ViewModels
{
    public class HiConnectionViewModel : INotifyPropertyChanged
    {
        private readonly IDeviceConnectionService _deviceConnectionService;
        private readonly IUiThreadService _uiThreadService;
        private readonly IAppPermissions _appPermissions;
        private readonly IFitbitFetchTimer _fetchTimer;
        /// <summary>
        /// Replaced on each pairing attempt and null until the first one, which is why cancelling
        /// uses a null-conditional call.
        /// </summary>
        private CancellationTokenSource _pairCancellationToken;
        /// <summary>
        /// Starts true because nothing has been found before the first discovery.
        /// </summary>
        private bool _noHearingAidsDiscovered = true;
        private bool _hearingAidsFound;
        private bool _discoveringHearingAids;
        private bool _connectingToHearingAids;
        private bool _connectedToHearingAids;
        private string _pairingFailedText;
        private string _hiName;
        private string _hiFirmware;
        private DiscoveredDeviceDto _selectedDiscoveredDevice;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler == null)
            {
                return;
            }

            handler(this, new PropertyChangedEventArgs(propertyName));
        }

        public bool NoHearingAidsDiscovered
        {
            get => _noHearingAidsDiscovered;
            set
            {
                _noHearingAidsDiscovered = value;
                OnPropertyChanged();
            }
        }

        public bool HearingAidsFound
        {
            get => _hearingAidsFound;
            set
            {
                _hearingAidsFound = value;
                OnPropertyChanged();
            }
        }

        public bool DiscoveringHearingAids
        {
            get => _discoveringHearingAids;
            set
            {
                _discoveringHearingAids = value;
                OnPropertyChanged();
            }
        }

        public bool ConnectingToHearingAids
        {
            get => _connectingToHearingAids;
            set
            {
                _connectingToHearingAids = value;
                OnPropertyChanged();
            }
        }

        public bool ConnectedToHearingAids
        {
            get => _connectedToHearingAids;
            set
            {
                _connectedToHearingAids = value;
                OnPropertyChanged();
            }
        }

        public string PairingFailedText
        {
            get => _pairingFailedText;
            set
            {
                _pairingFailedText = value;
                OnPropertyChanged();
            }
        }

        public string HiName
        {
            get => _hiName;
            set
            {
                // The getter returns the decorated sentence, not the raw name, so assigning HiName
                // from its own value would wrap it twice.
                _hiName = "Connected to " + value + ".";
                OnPropertyChanged();
            }
        }

        public string HiFirmware
        {
            get => _hiFirmware;
            set
            {
                // Stored as a full sentence, so 7.3.1 becomes "Firmware Version is 7.3.1.".
                _hiFirmware = "Firmware Version is " + value + ".";
                OnPropertyChanged();
            }
        }

        public DiscoveredDeviceDto SelectedDiscoveredDevice
        {
            get => _selectedDiscoveredDevice;
            set
            {
                // Only a different device starts pairing; choosing the same item again changes
                // nothing.
                if (_selectedDiscoveredDevice != value)
                {
                    _selectedDiscoveredDevice = value;
                    OnPropertyChanged();
                    // Pairing is handed to the UI thread so its property updates run there, and
                    // the setter returns without waiting for it to finish.
                    _uiThreadService.ExecuteOnUiThread(async () => await StartPairing());
                }
            }
        }

        public ObservableCollection<DiscoveredDeviceDto> DiscoveredHearingAids { get; set; }
        public ICommand DiscoverHearingAidsCommand { get; set; }
        public ICommand CancelConnectingCommand { get; set; }

        public HiConnectionViewModel(IDeviceConnectionService deviceConnectionService, IUiThreadService uiThreadService, IAppPermissions appPermissions, IFitbitFetchTimer fetchTimer)
        {
            _deviceConnectionService = deviceConnectionService;
            _uiThreadService = uiThreadService;
            _appPermissions = appPermissions;
            _fetchTimer = fetchTimer;
            DiscoveredHearingAids = new ObservableCollection<DiscoveredDeviceDto>();

            CancelConnectingCommand = new Command(CancelConnecting, () => true);
            DiscoverHearingAidsCommand = new Command(async () => await DiscoverHearingAids(), () => true);
        }

        public async Task Initialize()
        {
            // Only asks for Bluetooth permission; discovery is started separately, by the command.
            await _appPermissions.EnsureBluetoothPermissionAsync();
        }

        private async Task DiscoverHearingAids()
        {
            PairingFailedText = string.Empty;

            // With Bluetooth off, the earlier list is left as it is and the view goes back to the
            // nothing-found state with the reason shown.
            if (_deviceConnectionService.IsBluetoothOn() == false)
            {
                PairingFailedText = $"Connecting failed: Bluetooth turned off";
                ConnectingToHearingAids = false;
                HearingAidsFound = false;
                NoHearingAidsDiscovered = true;
                return;
            }

            // Earlier results are dropped before each scan so a device is not listed twice across
            // scans.
            DiscoveredHearingAids.Clear();

            DiscoveringHearingAids = true;

            // The service calls HearingAidDiscovered once for each device it reports while this
            // await is pending; DiscoveringHearingAids goes back to false only after the service's
            // task completes.
            await _deviceConnectionService.DiscoverHearingAids(HearingAidDiscovered);

            DiscoveringHearingAids = false;
        }

        private void HearingAidDiscovered(DiscoveredDeviceDto discoveredDevice)
        {
            // Each reported device switches the view from nothing-found to found; the flags are
            // set on every call, not only the first.
            DiscoveredHearingAids.Add(discoveredDevice);
            NoHearingAidsDiscovered = false;
            HearingAidsFound = true;
        }

        private void CancelConnecting()
        {
            // Cancelling only signals the token, so how soon pairing stops depends on the service
            // watching it.
            _pairCancellationToken?.Cancel();

            ConnectingToHearingAids = false;
            NoHearingAidsDiscovered = true;
        }

        private async Task StartPairing()
        {
            DiscoveringHearingAids = false;
            HearingAidsFound = false;
            ConnectingToHearingAids = true;
            // A new source for each attempt keeps a cancel aimed at an earlier attempt from
            // reaching this one.
            _pairCancellationToken = new CancellationTokenSource();

            var pairingResult = await _deviceConnectionService.PairWithHearingAids(SelectedDiscoveredDevice, _pairCancellationToken);

            if (pairingResult == PairingResult.Success)
            {
                if (await IsFirmwareValid())
                {
                    ConnectingToHearingAids = false;
                    ConnectedToHearingAids = true;

                    await ReadDeviceInformation();

                    // The fetch timer is told about the connection only after the firmware check
                    // and the device information read have both completed.
                    _fetchTimer.ConnectionStateChanged(HearingSystemCommunicationState.Connected);
                }
                else
                {
                    var deviceInformation = await _deviceConnectionService.GetDeviceInformation();
                    // Old firmware is handled like a user cancel: the token is signalled and the
                    // flags reset, then the reason replaces any earlier failure text.
                    CancelConnectingCommand.Execute(null);
                    PairingFailedText = $"The firmware version of your hearing aids is: {deviceInformation.HiFirmware}. Please update firmware to a version greater than 7.2.0";
                }
            }
            else
            {
                // The result is written using its ToString, so the message names whichever
                // non-success value the service returned.
                PairingFailedText = $"Connecting failed: {pairingResult}";
                ConnectingToHearingAids = false;
                NoHearingAidsDiscovered = true;
            }
        }

        private async Task ReadDeviceInformation()
        {
            var deviceInformation = await _deviceConnectionService.GetDeviceInformation();
            HiName = deviceInformation.HiName;
            HiFirmware = deviceInformation.HiFirmware;
        }

        private async Task<bool> IsFirmwareValid()
        {
            var deviceInformation = await _deviceConnectionService.GetDeviceInformation();

            // A firmware string that does not parse as a version is accepted, so only readable
            // versions are held to the minimum.
            if (System.Version.TryParse(deviceInformation.HiFirmware, out var firmwareVersion))
            {
                // The comparison is strict: 7.2.1 passes and 7.2.0 fails. 7.2 fails too, because
                // Version treats a missing build part as lower than 0.
                if (firmwareVersion > System.Version.Parse("7.2.0"))
                {
                    return true;
                }

                return false;
            }

            return true;
        }
    }
}
