/*
 * Runs the Bluetooth LE pairing screen. On navigation it reads a repair flag and a failure count,
 * makes sure Bluetooth is on, and starts a discovery scan limited by a three-minute cancellation
 * source. While no device has been chosen, a timer swaps between two instruction illustrations. A
 * discovery result that passes both brand checks is stored in discoveredHearingSystem and prepared
 * through the pairing manager, and then the scan token is cancelled. The outcome leads either to
 * the success page, after pairing flags and per-side addresses are saved, or to the failed page,
 * which receives the device name and the failure count.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Locator.Basic;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using Foundation.Core.Ui.Navigation;
using ITimer = DRALADEX.Core.Helpers.ITimer;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE
{
    using AppStatus = DRALADEX.Core.Services.Utilities.AppStatus;

    /// <summary>
    /// Disposing releases only the discovery cancellation source.
    /// </summary>
    public class BLEPairingViewModel : BaseViewModel, IDisposable
    {
        #region Constants

        /// <summary>
        /// Delay passed to _timer.Start before the next search instruction replaces the current
        /// one.
        /// </summary>
        private const int InstructionChangeTimeout = 3000;

        #endregion

        #region Private Members

        private readonly AppStatus _appStatus;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly ILocationUpdatesManager _locationUpdatesManager;
        private readonly INavigationServiceManager _navigationServiceManager;
        private readonly IDraladexPairingManager _draladexPairingManager;
        private readonly ITimer _timer;
        private readonly IUiThreadService _uiThreadService;
        private readonly ProgramUtilities _programUtilities;
        private readonly IBluetoothFacade _bluetoothFacade;
        private readonly IHiBrandFacade _hiBrandFacade;
        private readonly ILocalizationService _localizationService;
        private string buttonText;
        private bool isButtonVisible;
        private bool isPairedHINameVisible;
        private bool isPairingInstructionImageVisible;
        private string pairedHIName;
        /// <summary>
        /// Starts from the navigation payload, goes up by one for each failed preparation that was
        /// not a user cancel, and is passed on to the failed page.
        /// </summary>
        private int pairingFailureCount;
        private string pairingInstructionImage;
        private string pairingInstructionText;
        private string pairingStatus;
        private string pairingStateStepNumber;
        /// <summary>
        /// Stays null until a completed discovery result passes both brand checks, so null after
        /// the scan means no usable device was found.
        /// </summary>
        private IHearingSystem discoveredHearingSystem = null;
        /// <summary>
        /// Created anew by each ShowConnecting call with a three-minute self-cancel. It is
        /// cancelled early when a device is accepted, when nothing is found, or on navigation away.
        /// </summary>
        private CancellationTokenSource discoveryCancellationToken = null;
        #endregion
        #region Constructor

        public BLEPairingViewModel(INavigationServiceManager navigationServiceManager, AppStatus appStatus, ITimer timer, IDraladexPairingManager draladexPairingManager, ILocationUpdatesManager locationUpdatesManager, IUiThreadService uiThreadService, IFoundationConfigurationManager foundationConfigurationManager, IConfigurationManager configurationManager, ProgramUtilities programUtilities, IBluetoothFacade bluetoothFacade, IHiBrandFacade hiBrandFacade, ILocalizationService localizationService)
        {
            _navigationServiceManager = navigationServiceManager;
            _appStatus = appStatus;
            _timer = timer;
            _draladexPairingManager = draladexPairingManager;
            _uiThreadService = uiThreadService;
            _locationUpdatesManager = locationUpdatesManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _configurationManager = configurationManager;
            _programUtilities = programUtilities;
            _bluetoothFacade = bluetoothFacade;
            _hiBrandFacade = hiBrandFacade;
            _localizationService = localizationService;
            // The command parameter is ignored; every execution cancels the ongoing preparation.
            OnButtonClick = new Command(_ => OnButtonClicked());
        }

        #endregion

        #region Properties

        public ICommand OnButtonClick { get; set; }

        public string PairingStatus
        {
            get => pairingStatus;
            set => SetValue(ref pairingStatus, value);
        }

        public string PairingStateStepNumber
        {
            get => pairingStateStepNumber;
            set => SetValue(ref pairingStateStepNumber, value);
        }

        public string PairingInstructionImage
        {
            get => pairingInstructionImage;
            set => SetValue(ref pairingInstructionImage, value);
        }

        public bool IsPairingInstructionImageVisible
        {
            get => isPairingInstructionImageVisible;
            set => SetValue(ref isPairingInstructionImageVisible, value);
        }

        public string PairingInstructionText
        {
            get => pairingInstructionText;
            set => SetValue(ref pairingInstructionText, value);
        }

        public string PairedHIName
        {
            get => pairedHIName;
            set => SetValue(ref pairedHIName, value);
        }

        public bool IsPairedHINameVisible
        {
            get => isPairedHINameVisible;
            set => SetValue(ref isPairedHINameVisible, value);
        }

        public string ButtonText
        {
            get => buttonText;
            set => SetValue(ref buttonText, value);
        }

        public bool IsButtonVisible
        {
            get => isButtonVisible;
            set => SetValue(ref isButtonVisible, value);
        }

        #endregion

        #region UI Events

        /// <summary>
        /// Performs the processing when the Button is clicked
        /// </summary>
        public void OnButtonClicked()
        {            
            // The button only becomes visible in ProceedWithPairing, so this cancels a
            // PrepareHearingSystem call that is already running.
            _draladexPairingManager.CancelPrepareNewHearingSystem();            
        }

        #endregion

        #region Private Methods

        public override async void NavigatedTo(BaseNavigationArgs arg)
        {
            // Acts only when this view model is the current page, so a navigation event that
            // arrives while another page is shown starts no scan.
            if (_navigationServiceManager.CurrentViewModel is BLEPairingViewModel)
            {
                var performRepair = false;
                if (arg?.Payload != null)
                {
                    // The payload must be a Tuple<bool, int>: Item1 asks for a repair, and Item2
                    // carries the failure count from earlier attempts. A null payload leaves
                    // repair off and keeps the current count.
                    var payload = (Tuple<bool, int>)arg.Payload;
                    performRepair = payload.Item1;
                    pairingFailureCount = payload.Item2;
                }
                _locationUpdatesManager.RequestLocationPermission();
                // With ConfigureAwait(false), code after the await may resume off the UI thread.
                // Errors inside ShowConnecting are handled by its own catch.
                await ShowConnecting(performRepair).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Shows the instruction to insert new batteries while searching
        /// </summary>
        private void ShowSearchingInstructionNewBattery()
        {
            PairingInstructionImage = "Illustration_Battery";
            IsPairingInstructionImageVisible = true;
            PairingInstructionText = _localizationService.GetLocalizedString(LocalizationKeys.BlePairingWizardNewBatteries);
            IsPairedHINameVisible = false;
             // This method and ShowSearchingInstructionHIOn restart each other through the timer.
             // The loop keeps alternating until ProceedWithPairing or a failure path stops the
             // timer.
             _timer.Start(InstructionChangeTimeout, ShowSearchingInstructionHIOn);
            
        }

        /// <summary>
        /// Updates the HI searching instruction
        /// </summary>
        private  void ShowSearchingInstructionHIOn()
        {
            PairingInstructionImage = "Illustration_Communication";
            IsPairingInstructionImageVisible = true;
            PairingInstructionText = _localizationService.GetLocalizedString(LocalizationKeys.BlePairingWizardHiOn);
            IsPairedHINameVisible = false;
            _timer.Start(InstructionChangeTimeout, ShowSearchingInstructionNewBattery);
        }
        /// <summary>
        /// Searches for new hearing systems and shows the connection progress
        /// </summary>
        /// <returns></returns>
        private async Task ShowConnecting(bool performRepair)
        {
            try
            {
                // During a repair the instruction loop is never started, so the timer is normally
                // not running on this path.
                if (performRepair == false)
                {
                    ShowSearchingInstructionNewBattery();
                }

               // The same token limits both the request to enable Bluetooth and the scan, so
               // neither can wait longer than three minutes.
               discoveryCancellationToken = new CancellationTokenSource(TimeSpan.FromMinutes(3));

                // Short-circuit evaluation means the user is asked to enable Bluetooth only when
                // it is off. The failure branch runs only when it is off and the request also
                // fails.
                if (!await _bluetoothFacade.IsBluetoothEnabled() && !await _bluetoothFacade.RequestTheUserToEnableBluetooth(discoveryCancellationToken.Token))
                {
                    await _bluetoothFacade.DisplayBluetoothNotEnabledAlert();
                    if (_timer.IsTimerRunning())
                    {
                        _timer.Stop();
                    }
                    NavigateToConnectionFailedPage();
                    return;
                }

                Log.Message("RTApps : Scan For BleDevices start : " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss:fff"));

                // The await returns when the scan ends. The token is cancelled by the callback
                // once a device is accepted, or by the timeout. Each discovery update goes to
                // OnDiscoveryResultChanged.
                await _draladexPairingManager.FindNewHearingSystemsAsync(discoveryCancellationToken.Token,
                    async (_, args) => await OnDiscoveryResultChanged(args));
                
                Log.Message("RTApps : Scanning complete : " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss:fff"));

                // A null value here means no completed result passed the brand checks before the
                // scan ended.
                if (discoveredHearingSystem == null)
                {
                    Log.Message("RTApps : No Hearing aids found : " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss:fff"));

                    await _uiThreadService.ExecuteOnUiThread(() =>
                    {
                        // The not-paired page replaces this one on the navigation stack, and the
                        // instruction timer is stopped so it no longer updates this view model.
                        discoveryCancellationToken?.Cancel();
                        var bleNotPairedViewModel = BasicLocator.CurrentBasic.CreateInstance<BLENotPairedViewModel>();
                        var args = new BaseNavigationArgs {RemovePreviousPageFromNavigationStack = true};
                        if (_timer.IsTimerRunning())
                        {
                            _timer.Stop();
                        }
                        _navigationServiceManager.NavigateTo(bleNotPairedViewModel, args);
                    });
                    return;
                }

                // Reached only when a device was stored. The instruction image gives way to the
                // connecting text and the device name.
                IsPairingInstructionImageVisible = false;
                PairingInstructionText = _localizationService.GetLocalizedString(LocalizationKeys.BlePairingWizardConnectingWith);
                PairedHIName = _draladexPairingManager.GetConnectedDeviceName(discoveredHearingSystem);
                IsPairedHINameVisible = true;
            }
            catch (Exception ex)
            {
                // Any exception from the Bluetooth checks or the scan ends on the failed page,
                // with the instruction timer stopped first.
                Log.Message(ex.ToString());
                if (_timer.IsTimerRunning())
                {
                    _timer.Stop();
                }
                NavigateToConnectionFailedPage();
            }
        }

        /// <summary>
        /// Handles a discovery result and starts pairing with a supported hearing system
        /// </summary>
        /// <param name="discoveryResult"></param>
        /// <returns></returns>
        private async Task OnDiscoveryResultChanged(IDiscoveryResult discoveryResult)
        {
            // Partial results, and results that arrive while a preparation is running, are
            // ignored, so only one device is prepared at a time.
            if (!discoveryResult.IsComplete || _draladexPairingManager.IsPairingInProgress())
            {
                return;
            }

            IHearingSystem hearingSystem = discoveryResult.HearingSystem;

            // The guarded check runs first, so a device whose brand lookup is not supported is
            // skipped before the brand is read again below.
            bool isBrandSupported = await CheckForBrandSupport(discoveryResult);
            if (!isBrandSupported)
            {
                return;
            }

            // Unlike the read inside CheckForBrandSupport, a NotSupportedException thrown by this
            // read is not caught here.
            Brand brand = await hearingSystem.DiscoveryInformation().GetBrandAsync(hearingSystem.MasterSide, CancellationToken.None);

            Log.Message($"Brand of discovered HearingSystem: {brand}", hearingSystem.ToString(hearingSystem.MasterSide));

            // Two different facade checks must both accept the brand:
            // IsAvailableDeviceBrandSupported in CheckForBrandSupport and IsBrandSupported here.
            if (!_hiBrandFacade.IsBrandSupported(brand) || !isBrandSupported)
            {
                return;
            }
            // Stored before pairing starts because BleWrapperPrepare, ShowReadingConfiguration and
            // UpdateBleSuccessPairingStatus all read this field.
            discoveredHearingSystem = hearingSystem;
            await ProceedWithPairing();
            // Cancelled only after ProceedWithPairing has finished, which ends the scan so
            // ShowConnecting can continue past its await.
            discoveryCancellationToken?.Cancel();
        }

        /// <summary>
        /// Returns false when the brand lookup throws NotSupportedException; other exceptions
        /// propagate to the discovery handler.
        /// </summary>
        private async Task<bool> CheckForBrandSupport(IDiscoveryResult discoveryResult)
        {
            try
            {
                Brand connectedHIBrand =  await discoveryResult.HearingSystem.DiscoveryInformation().GetBrandAsync(discoveryResult.HearingSystem.MasterSide, CancellationToken.None);

                return _hiBrandFacade.IsAvailableDeviceBrandSupported(connectedHIBrand);
            }
            catch (NotSupportedException exception)
            {
                Log.Exception(exception);
            }
            return false;
        }

        /// <summary>
        /// Update the view while pairing or configuration is in Progress
        /// </summary>
        private void ShowReadingConfiguration()
        {
            IsPairingInstructionImageVisible = false;
            PairingInstructionText = _localizationService.GetLocalizedString(LocalizationKeys.BlePairingWizardConnectingWith);

            // Keeps a name that ShowConnecting has already set, and asks the pairing manager only
            // when none is present.
            if (string.IsNullOrEmpty(PairedHIName))
            {
                PairedHIName = _draladexPairingManager.GetConnectedDeviceName(discoveredHearingSystem);
            }

            IsPairedHINameVisible = true;
           
        }

        /// <summary>
        /// Perform BLE pairing process
        /// </summary>
        /// <returns></returns>
        private async Task ProceedWithPairing()
        {
            // The Cancel button appears and the timer stops, so the instruction loop cannot
            // overwrite the connecting text during preparation.
            IsButtonVisible = true;
            ButtonText = _localizationService.GetLocalizedString(LocalizationKeys.Cancel);
            if (_timer.IsTimerRunning())
            {
                _timer.Stop();
            }
            ShowReadingConfiguration();
            PrepareResult startHearingSystemResult = await BleWrapperPrepare();
            Log.Message($"prepare hearing result =={startHearingSystemResult}");
            // Only Success saves configuration and goes to the success page. A user cancel goes to
            // the failed page without counting. For example, a payload count of 1 followed by any
            // other result passes 2 to the failed page.
            switch (startHearingSystemResult)
            {
                case PrepareResult.Success:
                    UpdateBleSuccessPairingStatus();
                    _draladexPairingManager.HandlePairingResults(true);
                    Log.Message("RTApps : Connect to " + (string.IsNullOrEmpty(PairedHIName) ? "" : PairedHIName) + " success " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss:fff"));
                    NavigateToConnectionSuccessPage();
                    break;
                case PrepareResult.CancelledPerUserRequest:
                    NavigateToConnectionFailedPage();
                    break;
                default:
                    pairingFailureCount++;
                    NavigateToConnectionFailedPage();
                    break;

            }
        }

        /// <summary>
        /// set the success pairing status configuration data
        /// </summary>
        private void UpdateBleSuccessPairingStatus()
        {
            var connectedHearingSystem = discoveredHearingSystem;
            // Marks setup and both pairing kinds as done, and records the setup type taken from
            // the app status.
            _foundationConfigurationManager.IsProgramSetUpDone = true;

            _foundationConfigurationManager.IsAcousticPairingDone = true;
            _foundationConfigurationManager.IsRfPairingDone = true;
            _foundationConfigurationManager.PairingType = _appStatus.currentSetupType;
            _configurationManager.IsRunDevice = false;

            _programUtilities.ClearConfiguredProgramCache();

            // Only sides the hearing system has get an address, so a left-only system leaves
            // RfAddressRight unchanged.
            if (connectedHearingSystem.HasSide(Side.Left))
            {
                _foundationConfigurationManager.RfAddressLeft = connectedHearingSystem.DiscoveryInformation().GetGuid(Side.Left).ToString();
            }

            if (connectedHearingSystem.HasSide(Side.Right))
            {
                _foundationConfigurationManager.RfAddressRight = connectedHearingSystem.DiscoveryInformation().GetGuid(Side.Right).ToString();
            }
        }

        /// <summary>
        /// BLE HI pairing and configuration reading
        /// </summary>
        /// <returns></returns>
        private Task<PrepareResult> BleWrapperPrepare()
        {
            // Subscribing before PrepareHearingSystem starts means state changes raised early in
            // preparation still reach PairingManagerStatusChanged.
            _draladexPairingManager.OnPairingStatusChange += PairingManagerStatusChanged;
            Log.Message("RTApps : Connecting started to " + (string.IsNullOrEmpty(PairedHIName) ? "" : PairedHIName) + " : " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss:fff"));

            // The task is returned without being awaited here; ProceedWithPairing awaits it for
            // the PrepareResult.
            return _draladexPairingManager.PrepareHearingSystem(discoveredHearingSystem);
        }

        /// <summary>
        /// Navigate to connection success page
        /// </summary>
        private void NavigateToConnectionSuccessPage()
        {
            _uiThreadService.ExecuteOnUiThread(() =>
            {
                // The check runs when the UI-thread action executes. Navigation is skipped if
                // another page is current or a preparation is still in progress.
                if (_navigationServiceManager.CurrentViewModel is BLEPairingViewModel && !_draladexPairingManager.IsPairingInProgress())
                {
                    discoveryCancellationToken?.Cancel();
                    var connectionSuccessViewModel = BasicLocator.CurrentBasic.CreateInstance<ConnectionSuccessViewModel>();
                    _navigationServiceManager.NavigateTo(connectionSuccessViewModel);
                }
            });
        }

        /// <summary>
        /// Navigate to connection failed page
        /// </summary>
        private void NavigateToConnectionFailedPage()
        {
            _uiThreadService.ExecuteOnUiThread(() =>
            {
                if (_navigationServiceManager.CurrentViewModel is BLEPairingViewModel && !_draladexPairingManager.IsPairingInProgress())
                {
                    // The scan token is cancelled here only on iOS. On other platforms it stays
                    // active until another path cancels it or its timeout expires.
                    if (_foundationConfigurationManager.AppPlatform == MobilePlatform.iOS)
                        discoveryCancellationToken?.Cancel();

                    var bleConnectionStatus = BasicLocator.CurrentBasic.CreateInstance<BLEPairingFailedViewModel>();
                    // The failed page receives the device name, which is still null if no device
                    // was found, together with the running failure count.
                    var args = new BaseNavigationArgs { Payload = new Tuple<string, int>(PairedHIName, pairingFailureCount) };
                    _navigationServiceManager.NavigateTo(bleConnectionStatus, args);
                }
            });
        }

        /// <summary>
        /// Update the UI when Pairing state changed when Pairing or Repairing is in progress
        /// </summary>
        /// <param name="prepareStateModel"></param>
        private void PairingManagerStatusChanged(PrepareStateModel prepareStateModel)
        {
            Log.Message("RTApps : PrepareState : " + prepareStateModel.State.ToString());
            // The facade turns the raw prepare state into display text and a step label, which the
            // view shows as the user's progress.
            PairingStatus = _bluetoothFacade.GetPrepareStateDescription(prepareStateModel.State);
            //Tracking user progress
            PairingStateStepNumber = _bluetoothFacade.GetTheCurrentStepOfPairing(prepareStateModel);
            Log.Message("RTApps : Current step : " + PairingStateStepNumber);
        }
        #endregion
        #region Dispose Background Execution

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Follows the standard dispose pattern. When called from Dispose, only the discovery
        /// cancellation source is released.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                discoveryCancellationToken?.Dispose();
            }
        }

        #endregion
    }
}
