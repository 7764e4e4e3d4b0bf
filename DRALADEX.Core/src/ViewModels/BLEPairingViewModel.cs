/*
 * Drives the Bluetooth LE pairing screen. On navigation it takes a repair flag and a failure count
 * from the payload and requests location permission. It then cycles timed instruction hints, makes
 * sure Bluetooth is enabled and scans for new hearing systems under a 15000 ms cancellation token.
 * A complete discovery result with a supported brand is stored in _discoveredHearingSystem and
 * prepared through the pairing manager. Depending on the outcome it navigates on the UI thread to
 * the success, failed, not-paired or acoustic instruction page. _pairingFailureCount travels in
 * through the navigation payload and out through the failed page's payload.
 */
using System;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Contracts;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.ApplicationConstants;
using Foundation.Core.Models;
using Foundation.Core;
using Foundation.Core.BusinessLayer;
using DRALADEX.Core.Services.Workflow;
using DRALADEX.Core.Services.DataParser.RTConfig;
using Acoustic.Core.BusinessLayer.OperationSets;
using System.Threading.Tasks;
using System.Threading;
using System.Windows.Input;

namespace DRALADEX.Core.ViewModels
{
    public class BLEPairingViewModel : BaseViewModel
    {
        /// <summary>
        /// Shared app state: currentSetupType selects the telecare fallback in ProceedWithPairing
        /// and is stored as the pairing type on success.
        /// </summary>
        private readonly AppStatus _appStatus;
        #region ViewModel Member variables
        private string _buttonText;
        private bool _isBackButtonVisible;
        private bool _isButtonVisible;
        private bool _isPairedHINameVisible;

        private bool _isPairingInstructionImageVisible;
        private string _pairedHIName;
        /// <summary>
        /// Set from the incoming payload, incremented on a generic prepare failure, reset to 0 on
        /// the telecare fallback, and passed on to the failed page.
        /// </summary>
        private int _pairingFailureCount;
        private string _pairingInstructionImage;
        private string _pairingInstructionText;
        private string _pairingStatus;
        private string _pairingStateStepNumber;

        #endregion

        #region Services

        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly ILocationUpdatesManager _locationUpdatesManager;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IDraladexPairingManager _draladexPairingManager;
        private readonly ITimer _timer;
        private readonly IUiThreadProvider _uiThreadProvider;
        private readonly ProgramUtilities _programUtilities;
        private readonly IBleConnectionStateProvider _bleConnectionStateProvider;
        private readonly IBluetoothAdapterService _bluetoothAdapterService;
        private readonly IHiBrandFacade _hiBrandFacade;
        private readonly IBrandParser _brandParser;
        private readonly ICommandFactoryService _commandFactoryService;

        #endregion

        #region private fields

        /// <summary>
        /// Stays null until OnDiscoveryResultChanged accepts a complete result with a supported
        /// brand. ShowConnecting checks it after the scan to decide whether anything was found.
        /// </summary>
        private IBleHearingSystem _discoveredHearingSystem;
        #endregion

        /// <summary>
        /// Passed to _timer.StartTimer before each move to the next instruction hint.
        /// </summary>
        private const int InstructionChangeTimeout = 3000;

        /// <summary>
        /// Stores the injected services, hides the back button and wraps OnButtonClicked in a
        /// command for the view.
        /// </summary>
        public BLEPairingViewModel(ICommandFactoryService commandFactoryService, NavigationServiceManager navigationServiceManager, AppStatus appStatus,
            ITimer timer, IDraladexPairingManager draladexPairingManager, ILocationUpdatesManager locationUpdatesManager, IUiThreadProvider uiThreadProvider,
            IFoundationConfigurationManager foundationConfigurationManager, IConfigurationManager configurationManager,
            ProgramUtilities programUtilities, IBleConnectionStateProvider bleConnectionStateProvider, IBluetoothAdapterService bluetoothAdapterService, IHiBrandFacade hiBrandFacade, IBrandParser brandParser)
        {
            _navigationServiceManager = navigationServiceManager;
            _appStatus = appStatus;
            _timer = timer;
            _draladexPairingManager = draladexPairingManager;
            _uiThreadProvider = uiThreadProvider;
            _locationUpdatesManager = locationUpdatesManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _configurationManager = configurationManager;
            _programUtilities = programUtilities;
            _bluetoothAdapterService = bluetoothAdapterService;
            _hiBrandFacade = hiBrandFacade;
            _brandParser = brandParser;
            _commandFactoryService = commandFactoryService;

            IsBackButtonVisible = false;
            // The button is only shown, labelled Cancel, once ProceedWithPairing starts, so this
            // command serves to cancel preparation.
            OnButtonClick = _commandFactoryService.Create(OnButtonClicked);
            _bleConnectionStateProvider = bleConnectionStateProvider;
        }

        #region Binding Properties

        public ICommand OnButtonClick { get; set; }

        public string PairingStatus
        {
            get => _pairingStatus;
            set => SetValue(ref _pairingStatus, value);
        }

        public string PairingStateStepNumber
        {
            get => _pairingStateStepNumber;
            set => SetValue(ref _pairingStateStepNumber, value);
        }

        public string PairingInstructionImage
        {
            get => _pairingInstructionImage;
            set => SetValue(ref _pairingInstructionImage, value);
        }

        public bool IsPairingInstructionImageVisible
        {
            get => _isPairingInstructionImageVisible;
            set => SetValue(ref _isPairingInstructionImageVisible, value);
        }

        public string PairingInstructionText
        {
            get => _pairingInstructionText;
            set => SetValue(ref _pairingInstructionText, value);
        }

        public string PairedHIName
        {
            get => _pairedHIName;
            set => SetValue(ref _pairedHIName, value);
        }

        public bool IsPairedHINameVisible
        {
            get => _isPairedHINameVisible;
            set => SetValue(ref _isPairedHINameVisible, value);
        }

        public bool IsBackButtonVisible
        {
            get => _isBackButtonVisible;
            set => SetValue(ref _isBackButtonVisible, value);
        }

        public string ButtonText
        {
            get => _buttonText;
            set => SetValue(ref _buttonText, value);
        }

        public bool IsButtonVisible
        {
            get => _isButtonVisible;
            set => SetValue(ref _isButtonVisible, value);
        }

        /// <summary>
        /// Asks the pairing manager to cancel preparing the hearing system that is currently being
        /// set up.
        /// </summary>
        public void OnButtonClicked()
        {
            _draladexPairingManager.CancelPrepareNewHearingSystem();
        }
        #endregion

        #region Overrides of BaseViewModel

        /// <summary>
        /// A non-null payload must be a Tuple&lt;bool, int&gt; holding the repair flag and the
        /// failure count. Any other payload type makes the cast throw.
        /// </summary>
        public override async void NavigatedTo(BaseNavigationArgs arg)
        {
            // With no payload, performRepair stays false and the instruction hint cycle starts.
            var performRepair = false;
            if (arg?.Payload != null)
            {
                (performRepair, _pairingFailureCount) = (Tuple<bool, int>) arg.Payload;
            }

            _locationUpdatesManager.RequestLocationPermission();
            
            // With ConfigureAwait(false) the rest may not run on the UI thread, which is why every
            // navigation goes through ExecuteOnUiThread.
            await ShowConnecting(performRepair).ConfigureAwait(false);
        }

        #endregion

        #region private methods

        /// <summary>
        /// Together with the next two methods this forms a loop: new battery, then hearing aid on,
        /// then close to phone, then new battery again. Each step schedules the next through the
        /// timer, so the loop keeps running until something calls StopTimer.
        /// </summary>
        private void ShowSearchingInstructionNewBattery()
        {
            PairingInstructionImage = "Illustration_Battery";
            IsPairingInstructionImageVisible = true;
            PairingInstructionText =
                UpdateLocalizedText(AppResources.BLEPairingWizard_NewBatteries);
            IsPairedHINameVisible = false;

            _timer.StartTimer(InstructionChangeTimeout, ShowSearchingInstructionHIOn);
        }

        private void ShowSearchingInstructionHIOn()
        {
            PairingInstructionImage = "Illustration_Battery";
            IsPairingInstructionImageVisible = true;
            PairingInstructionText =
                UpdateLocalizedText(AppResources.BLEPairingWizard_HiOn);
            IsPairedHINameVisible = false;

            _timer.StartTimer(InstructionChangeTimeout, ShowSearchingInstructionCloseToPhone);
        }


        private void ShowSearchingInstructionCloseToPhone()
        {
            PairingInstructionImage = "Illustration_Communication";
            IsPairingInstructionImageVisible = true;
            PairingInstructionText =
                UpdateLocalizedText(AppResources.BLEPairingWizard_HiNearby);
            IsPairedHINameVisible = false;

            _timer.StartTimer(InstructionChangeTimeout, ShowSearchingInstructionNewBattery);
        }

        /// <summary>
        /// Ensures Bluetooth is on, scans, and either shows the connecting state for a found device
        /// or navigates to the failed or not-paired page. Any exception ends at the failed page.
        /// </summary>
        private async Task ShowConnecting(bool performRepair)
        {
            try
            {
                // In repair mode the hint loop is never started. The later StopTimer calls are
                // guarded by IsTimerRunning for that reason.
                if (!performRepair)
                {
                    ShowSearchingInstructionNewBattery();
                }
                
                // One 15000 ms token bounds both the enable-Bluetooth request and the scan. Time
                // the user spends on the enable prompt therefore shortens the scan.
                CancellationTokenSource cts = new CancellationTokenSource(15000);

                bool isBleEnabled = await _bluetoothAdapterService.IsBluetoothEnabled();
                if (!isBleEnabled)
                {
                    isBleEnabled = await _bluetoothAdapterService.RequestTheUserToEnableBluetooth(cts.Token);
                }
                
                // Bluetooth is still off after the request: show the alert, stop the hint loop and
                // go to the failed page.
                if (!isBleEnabled)
                {
                    await _bluetoothAdapterService
                        .DisplayBluetoothNotEnabledAlert();
                    if (_timer.IsTimerRunning())
                        _timer.StopTimer();
                    NavigateToConnectionFailedPage();
                    return;
                }


                Log.Message(
                    "RTApps : Scan For BleDevices start : " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss:fff"));
                // Each discovery result is passed to OnDiscoveryResultChanged, which can start
                // pairing from inside this callback.
                await _draladexPairingManager.FindNewHearingSystemsAsync(cts.Token, async (sender, args) =>
                {
                    await OnDiscoveryResultChanged(args);
                });

                Log.Message(
                    "RTApps : Scanning complete : " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss:fff"));
                // Null here means no complete result with a supported brand arrived during the
                // scan. The not-paired page then replaces this page in the navigation stack.
                if (_discoveredHearingSystem == null)
                {
                    Log.Message(
                        "RTApps : No Hearing aids found : " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss:fff"));
                    _uiThreadProvider.ExecuteOnUiThread(() =>
                    {
                        BLENotPairedViewModel vm = BasicLocator.CurrentBasic.CreateInstance<BLENotPairedViewModel>();
                        BaseNavigationArgs args = new BaseNavigationArgs {RemovePreviousPageFromNavigationStack = true};
                        if (_timer.IsTimerRunning())
                            _timer.StopTimer();
                        _navigationServiceManager.NavigateTo(vm, args);
                    });
                    return;
                }

                // A device was found: hide the illustration and show the connecting text with the
                // device name.
                IsPairingInstructionImageVisible = false;
                PairingInstructionText =
                    UpdateLocalizedText(AppResources.BLEPairingWizard_ConnectingWith);
                PairedHIName = _draladexPairingManager.GetConnectedDeviceName(_discoveredHearingSystem);
                IsPairedHINameVisible = true;
            }
            catch (Exception e)
            {
                // Any exception from the steps above is logged, the hint loop is stopped and the
                // failed page is shown.
                Log.Message(e.ToString());
                if (_timer.IsTimerRunning())
                    _timer.StopTimer();
                NavigateToConnectionFailedPage();
            }
        }

        /// <summary>
        /// Ignores incomplete results. The brand is read from the master side, and results with an
        /// unsupported brand are dropped without changing any state.
        /// </summary>
        private async Task OnDiscoveryResultChanged(IDiscoveryResult discoveryResult)
        {
            if (!discoveryResult.IsComplete)
            {
                return;
            }

            IBleHearingSystem hearingSystem = discoveryResult.HearingSystem;
            var brand = hearingSystem.DiscoveryInformationManager.GetBrand(hearingSystem.MasterSide);

            Log.Message($"Brand of discovered HearingSystem: {brand}", hearingSystem.ToString(hearingSystem.MasterSide));

            if (!_hiBrandFacade.IsBrandSupported(brand))
            {
                return;
            }
            // Must be set before ProceedWithPairing, because ShowReadingConfiguration,
            // BleWrapperPrepare and UpdateBleSuccessPairingStatus all read this field.
            _discoveredHearingSystem = hearingSystem;
            
            await ProceedWithPairing();
        }

        /// <summary>
        /// The device name is looked up only if none is set yet, so a name already shown by
        /// ShowConnecting is kept.
        /// </summary>
        private void ShowReadingConfiguration()
        {
            IsPairingInstructionImageVisible = false;
            PairingInstructionText =
                UpdateLocalizedText(AppResources.BLEPairingWizard_ConnectingWith);
            if (string.IsNullOrEmpty(PairedHIName))
            {
                PairedHIName = _draladexPairingManager.GetConnectedDeviceName(_discoveredHearingSystem);
            }
            IsPairedHINameVisible = true;
        }

        /// <summary>
        /// Subscribes to pairing status changes before starting the prepare call, so that state
        /// updates during preparation reach PairingManagerStatusChanged.
        /// </summary>
        private Task<PrepareResult> BleWrapperPrepare()
        {
            _draladexPairingManager.OnPairingStatusChange += PairingManagerStatusChanged;

            Log.Message(
                $"RTApps : Connecting started to " + (string.IsNullOrEmpty(PairedHIName)
                    ? ""
                    : PairedHIName) + " : " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss:fff"));
            
            return _draladexPairingManager.PrepareHearingSystem(_discoveredHearingSystem);
        }


        private void NavigateToAcousticInstructionPage()
        {
            _uiThreadProvider.ExecuteOnUiThread(() =>
            {
                AcousticConnectionInstructionViewModel vm = BasicLocator.CurrentBasic.CreateInstance<AcousticConnectionInstructionViewModel>();
                _navigationServiceManager.NavigateTo(vm);
            });
        }

        private void NavigateToConnectionSuccessPage()
        {
            _uiThreadProvider.ExecuteOnUiThread(() =>
            {
                ConnectionSuccessViewModel vm = BasicLocator.CurrentBasic.CreateInstance<ConnectionSuccessViewModel>();
                _navigationServiceManager.NavigateTo(vm);
            });
        }

        /// <summary>
        /// The payload is a Tuple&lt;string, int&gt; of the paired device name and the failure
        /// count. The name can still be null when the failure happened before any device was found.
        /// </summary>
        private void NavigateToConnectionFailedPage()
        {
            _uiThreadProvider.ExecuteOnUiThread(() =>
            {
                BLEPairingFailedViewModel vm = BasicLocator.CurrentBasic.CreateInstance<BLEPairingFailedViewModel>();
                // The tuple is built when the lambda runs on the UI thread, so it carries the
                // field values at that moment.
                var tuple = new Tuple<string, int>(PairedHIName, _pairingFailureCount);
                BaseNavigationArgs args = new BaseNavigationArgs {Payload = tuple};
                _navigationServiceManager.NavigateTo(vm, args);
            });
        }

        /// <summary>
        /// Turns each prepare state into localized status text and a step-number string for the
        /// progress display.
        /// </summary>
        private void PairingManagerStatusChanged(PrepareStateModel prepareStateModel)
        {
            Log.Message($"RTApps : PrepareState : {prepareStateModel.State}");

            PairingStatus = UpdateLocalizedText(_bleConnectionStateProvider.GetPrepareStateDescription(prepareStateModel.State));
            PairingStateStepNumber = _bleConnectionStateProvider.GetTheCurrentStepOfPairing(prepareStateModel);
            
            Log.Message($"RTApps : Current step : {PairingStateStepNumber}");
        }

        /// <summary>
        /// Shows the Cancel button, stops the hint loop, runs preparation and then branches on the
        /// PrepareResult.
        /// </summary>
        private async Task ProceedWithPairing()
        {
            IsButtonVisible = true;
            ButtonText = UpdateLocalizedText(AppResources.Cancel);

            if (_timer.IsTimerRunning())
                _timer.StopTimer();
            // Begin Connection and Configuration workflow
            ShowReadingConfiguration();
            PrepareResult result = await BleWrapperPrepare();

            // On success the configuration is saved first, then the manager is told the result,
            // and only then does navigation to the success page happen.
            if (result == PrepareResult.Success) //Successful pairing
            {
                UpdateBleSuccessPairingStatus();
                _draladexPairingManager.HandlePairingResults(true);
                _configurationManager.IsDeviceBluetoothEnabled = true;
                Log.Message(
                    "RTApps : Connect to " + (string.IsNullOrEmpty(PairedHIName) ? "" : PairedHIName) +
                    " success " + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss:fff"));
                NavigateToConnectionSuccessPage();
            }
            else if (PrepareResult.NoBrand == result)
            {
                // NoBrand goes to the failed page without changing the failure count.
                NavigateToConnectionFailedPage();
            }
            else if (PairingType.TelecareBlePairing == _appStatus.currentSetupType && _pairingFailureCount == 2)
            {
                // Telecare fallback: this branch applies only when the result is neither Success
                // nor NoBrand and the count is already 2. Example: a count of 1 arriving in the
                // payload becomes 2 in the final branch and is passed to the failed page. If a
                // later attempt arrives with 2, the count is reset to 0 and the acoustic
                // instruction page opens instead.
                _pairingFailureCount = 0;
                NavigateToAcousticInstructionPage();
            }
            else
            {
                // The count is incremented before navigating, so the failed page receives the
                // updated value.
                _pairingFailureCount++;
                //navigate to Bluetooth Pairing Failed screen.
                NavigateToConnectionFailedPage();
            }
        }

        /// <summary>
        /// Switches the app to RF mode, marks program setup, acoustic pairing and RF pairing as
        /// done, records the setup type and clears the cached program configuration. It then stores
        /// each present side's Guid as its RF address.
        /// </summary>
        private void UpdateBleSuccessPairingStatus()
        {
            IBleHearingSystem bleHearingSystem = _discoveredHearingSystem;
            _foundationConfigurationManager.AppMode = AppMode.RfMode;
            _foundationConfigurationManager.IsProgramSetUpDone = true;
            _foundationConfigurationManager.IsAcousticPairingDone = true;
            _foundationConfigurationManager.IsRfPairingDone = true;
            _foundationConfigurationManager.PairingType = _appStatus.currentSetupType;
            _configurationManager.IsRunDevice = false;
            _programUtilities.ClearConfiguredProgramCache();

            // A missing side leaves its previously stored RF address unchanged.
            if (bleHearingSystem.Left != null)
            {
                _foundationConfigurationManager.RfAddressLeft = bleHearingSystem.Left.Guid.ToString();
            }

            if (bleHearingSystem.Right != null)
            {
                _foundationConfigurationManager.RfAddressRight = bleHearingSystem.Right.Guid.ToString();
            }
        }

        #endregion
    }
}
