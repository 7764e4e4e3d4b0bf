/*
 * Runs the screen that pairs a hearing system over BLE. On arrival it takes a discovery result
 * from the navigation parameters, or sends the user to the discovered devices page. It accepts a
 * complete result only if its brand is supported, then prepares that system through the pairing
 * facade and moves to the success, failure or acoustic instruction page depending on the outcome.
 * While searching, a timer cycles three instruction screens. A failure count comes in with the
 * navigation payload and goes back out with the failure page. One cancellation token source is
 * shared by scanning, result handling and navigation, and Dispose releases it.
 */
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using WSA.Foundation.Logger;

using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Core;
using Component.Core.Navigation;
using Component.Contracts.Models;

using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Navigation.Contracts;

namespace DRALADEX.Core.ViewModels.PairingSetup.BLE;

using PairingType = Component.Contracts.Models.PairingType;

public sealed class BlePairingViewModel : BaseViewModel, IDisposable
{
    /// <summary>
    /// Delay passed to the timer service between one searching instruction screen and the next.
    /// </summary>
    const int InstructionChangeTimeout = 3000;
    /// <summary>
    /// Failure threshold for acoustic single-sided setup. ProceedWithPairing compares it with
    /// _pairingFailureCount for equality, so a count that is already above 2 never matches it.
    /// </summary>
    private const int pairingFailureCount = 2;
    private readonly Services.PairingManager.IConfigurationFacade _configurationFacade;
    private readonly INavigationService _navigationService;
    private readonly ITimerService _timerService;
    private readonly IUiThreadService _uiThreadService;
    private readonly Services.PairingManager.IBluetoothFacade _bluetoothFacade;
    private readonly Services.Branding.IHiBrandFacade _hiBrandFacade;
    private readonly ILocalizationService _localizationService;

    private string _buttonText;
    private bool _isBackButtonVisible;
    private bool _isButtonVisible;

    private bool isPairedHINameVisible;
    private bool _isPairingInstructionImageVisible;
    private string _pairedHIName;
    /// <summary>
    /// Carried across pages. It is read from Item2 of the incoming payload and sent with the name
    /// in the payload to the failed page, so each visit to this page continues the previous count.
    /// </summary>
    private int _pairingFailureCount;

    private string _pairingInstructionImage;

    private string _pairingInstructionText;
    private string _pairingStatus;
    private string _pairingStateStepNumber;
    
    /// <summary>
    /// Set only by OnDiscoveryResultChanged, after a complete result with a supported brand
    /// arrives. It stays null if no result is accepted, and ShowConnecting treats null as nothing
    /// found.
    /// </summary>
    private IHearingSystem _discoveredHearingSystem;
    /// <summary>
    /// Created in ShowConnecting with a three-minute lifetime, so one deadline covers both the
    /// Bluetooth enable request and the scan. It is cancelled after an accepted result is handled,
    /// before the success page opens and, on iOS, before the failed page opens.
    /// </summary>
    private CancellationTokenSource _discoveryCancellationToken;

    readonly Services.PairingManager.IPairingFacade _pairingFacade;
    private readonly IBluetoothDiscoveryService _bluetoothDiscoveryService;

    public BlePairingViewModel(INavigationService navigationService, ITimerService timerService,
        IUiThreadService uiThreadService, Services.PairingManager.IConfigurationFacade configurationFacade,
        Services.PairingManager.IBluetoothFacade bluetoothFacade, Services.Branding.IHiBrandFacade hiBrandFacade,
        ILocalizationService localizationService, Services.PairingManager.IPairingFacade pairingFacade, IBluetoothDiscoveryService bluetoothDiscoveryService)
    {
        _navigationService = navigationService;
        _timerService = timerService;
        _uiThreadService = uiThreadService;

        _configurationFacade = configurationFacade;
        _bluetoothFacade = bluetoothFacade;
        _hiBrandFacade = hiBrandFacade;
        _localizationService = localizationService;
        IsBackButtonVisible = false;
        _pairingFacade = pairingFacade;
        _bluetoothDiscoveryService = bluetoothDiscoveryService;
        // The command ignores its parameter. ProceedWithPairing shows this button labelled Cancel
        // while preparation is running.
        OnButtonClick = new Command(_ => OnButtonClicked());
    }

    public ICommand OnButtonClick { get; set; }

    public string PairingStatus
    {
        get => _pairingStatus;
        set => SetProperty(ref _pairingStatus, value);
    }

    public string PairingStateStepNumber
    {
        get => _pairingStateStepNumber;
        set => SetProperty(ref _pairingStateStepNumber, value);
    }

    public string PairingInstructionImage
    {
        get => this._pairingInstructionImage;
        set => SetProperty(ref this._pairingInstructionImage, value);
    }

    public bool IsPairingInstructionImageVisible
    {
        get => this._isPairingInstructionImageVisible;
        set => SetProperty(ref this._isPairingInstructionImageVisible, value);
    }

    public string PairingInstructionText
    {
        get => _pairingInstructionText;
        set => SetProperty(ref _pairingInstructionText, value);
    }

    public string PairedHIName
    {
        get => _pairedHIName;
        set => SetProperty(ref _pairedHIName, value);
    }

    public bool IsPairedHINameVisible
    {
        get => isPairedHINameVisible;
        set => SetProperty(ref isPairedHINameVisible, value);
    }

    public bool IsBackButtonVisible
    {
        get => _isBackButtonVisible;
        set => SetProperty(ref _isBackButtonVisible, value);
    }

    public string ButtonText
    {
        get => _buttonText;
        set => SetProperty(ref _buttonText, value);
    }

    public bool IsButtonVisible
    {
        get => _isButtonVisible;
        set => SetProperty(ref _isButtonVisible, value);
    }

    public void OnButtonClicked()
    {
        // ProceedWithPairing sends a CancelledPerUserRequest prepare result to the failed page
        // without adding to the failure count.
        _pairingFacade.CancelPrepareNewHearingSystem();
    }

    public override async Task OnNavigatedTo(INavigationParameters parameters)
    {
        // The reboot notification stays suppressed while this page is shown, and OnNavigatedFrom
        // turns it back on.
        _bluetoothDiscoveryService.ShouldShowRebootHearingSystemNotification = false;
        // Only Item2, the failure count, of the Tuple<bool, int> payload is used. Without a
        // payload the count keeps its current value.
        if (parameters != null && parameters.TryGetPayload(out Tuple<bool, int> payload))
        {
            _pairingFailureCount = payload.Item2;
        }
        _pairingFacade.RequestLocationPermission();
        // A DiscoveryResult parameter starts pairing straight from that result. Without one the
        // user is sent to pick a device.
        if (parameters != null && parameters.TryGetValue("DiscoveryResult", out Services.PairingManager.DisplayDiscoveryResult displayDiscoveryResult))
        {
            await OnDiscoveryResultChanged(displayDiscoveryResult.DiscoveryResult);
        }
        else
        {
            await this._navigationService.NavigateAsync(DraladexViewPaths.DiscoveredDevicesPage);
        }
    }

    public override Task OnNavigatedFrom(INavigationParameters parameters)
    {
        _bluetoothDiscoveryService.ShouldShowRebootHearingSystemNotification = true;
        return base.OnNavigatedFrom(parameters);
    }

    /// <summary>
    /// Starts a loop of three screens, new batteries then hearing instrument on then close to the
    /// phone, each step scheduling the next. The loop only ends when the timer service is stopped.
    /// </summary>
    private void ShowSearchingInstructionNewBattery()
    {
        PairingInstructionImage = "illustration_battery";
        IsPairingInstructionImageVisible = true;
        PairingInstructionText = _localizationService.GetLocalizedString(LocalizationKeys.BlePairingWizardNewBatteries);
        IsPairedHINameVisible = false;

        // Schedules the next screen in the loop.
        _timerService.Execute(InstructionChangeTimeout, ShowSearchingInstructionHIOn);
    }

    private void ShowSearchingInstructionHIOn()
    {
        PairingInstructionImage = "illustration_battery";
        IsPairingInstructionImageVisible = true;
        PairingInstructionText = _localizationService.GetLocalizedString(LocalizationKeys.BlePairingWizardHiOn);
        IsPairedHINameVisible = false;

        _timerService.Execute(InstructionChangeTimeout, ShowSearchingInstructionCloseToPhone);
    }

    private void ShowSearchingInstructionCloseToPhone()
    {
        PairingInstructionImage = "illustration_communication";
        IsPairingInstructionImageVisible = true;
        PairingInstructionText = _localizationService.GetLocalizedString(LocalizationKeys.BlePairingWizardHiNearby);
        IsPairedHINameVisible = false;

        // Goes back to the first screen, which closes the cycle.
        _timerService.Execute(InstructionChangeTimeout, ShowSearchingInstructionNewBattery);
    }

    /// <summary>
    /// performRepair skips the instruction cycle but still checks Bluetooth and scans.
    /// </summary>
    private async Task ShowConnecting(bool performRepair)
    {
        try
        {
            if (!performRepair)
            {
                ShowSearchingInstructionNewBattery();
            }

            _discoveryCancellationToken = new CancellationTokenSource(TimeSpan.FromMinutes(3));

            // If Bluetooth is off the user is asked to enable it. The failed page is shown only if
            // that request also does not succeed.
            bool showConnectionFailedPage = !await _bluetoothFacade.IsBluetoothEnabled();
            if (showConnectionFailedPage)
            {
                showConnectionFailedPage = !await _bluetoothFacade.RequestTheUserToEnableBluetooth(_discoveryCancellationToken.Token);
            }

            if (showConnectionFailedPage)
            {
                await _bluetoothFacade.DisplayBluetoothNotEnabledAlert();

                // Stops the instruction loop so it does not keep changing the display after
                // navigation.
                if (_timerService.Enabled)
                {
                    _timerService.Stop();
                }

                NavigateToConnectionFailedPage();

                return;
            }

            Log.Message("RTApps : Scan For BleDevices start.");

            // Every result from the scan goes through OnDiscoveryResultChanged. An accepted result
            // runs the whole pairing and then cancels the token that was passed to this scan.
            await _pairingFacade.FindNewHearingSystemsAsync(_discoveryCancellationToken.Token,
                async (_, args) =>
                {
                    await OnDiscoveryResultChanged(args);
                });

            Log.Message("RTApps : Scanning complete.");

            // After the scan returns, null means no supported complete result was accepted. This
            // page is removed from the stack on the way to the not-paired page.
            if (_discoveredHearingSystem == null)
            {
                Log.Message("RTApps : No Hearing aids found");

                await _uiThreadService.ExecuteOnUiThread(async () =>
                {
                    _discoveryCancellationToken?.Cancel();
                    INavigationParameters navigationParameter = new NavigationParameters()
                    .RemoveFromNavigationStack(true);

                    if (_timerService.Enabled)
                    {
                        _timerService.Stop();
                    }

                    await _navigationService.NavigateAsync(DraladexViewPaths.BLENotPairedPage, navigationParameter);
                });
                return;
            }

            // A system was found, so the instruction image is swapped for the connecting text and
            // the device name.
            IsPairingInstructionImageVisible = false;

            PairingInstructionText = _localizationService.GetLocalizedString(LocalizationKeys.BlePairingWizardConnectingWith);
            PairedHIName = _pairingFacade.GetConnectedDeviceName(_discoveredHearingSystem);
            IsPairedHINameVisible = true;
        }
        catch (Exception ex)
        {
            Log.Message(ex.ToString());

            // Any exception stops the instruction loop and ends on the failed page.
            if (_timerService.Enabled)
            {
                _timerService.Stop();
            }

            NavigateToConnectionFailedPage();
        }
    }

    private async Task OnDiscoveryResultChanged(IDiscoveryResult discoveryResult)
    {
        // Incomplete results are ignored, and so are results that arrive while a pairing is
        // running, so only one preparation runs at a time.
        if (discoveryResult.IsComplete == false ||  _pairingFacade.IsPairingInProgress() == true)
        {
            return;
        }

        IHearingSystem hearingSystem = discoveryResult.HearingSystem;

        Brand brand;
        try
        {
            // The brand is read for the master side only.
            brand = await hearingSystem.DiscoveryInformation().GetBrandAsync(hearingSystem.MasterSide);
        }
        catch (NotSupportedException exception)
        {
            // A brand the lookup does not support is skipped like an unsupported brand.
            Log.Exception(exception);
            return;
        }

        Log.Message($"Brand of discovered HearingSystem: {brand}", hearingSystem.ToString(hearingSystem.MasterSide));

        // An unsupported brand returns without storing the system, so later results can still be
        // accepted.
        if (_hiBrandFacade.IsBrandSupported(brand) == false)
        {
            return;
        }

        _discoveredHearingSystem = hearingSystem;

        // The token is cancelled only after pairing and navigation have been started.
        await ProceedWithPairing();

        _discoveryCancellationToken?.Cancel();
    }

    private void ShowReadingConfiguration()
    {
        IsPairingInstructionImageVisible = false;
        PairingInstructionText = _localizationService.GetLocalizedString(LocalizationKeys.BlePairingWizardConnectingWith);
        // The name is looked up only if none is set yet, for example when ShowConnecting has
        // already filled it.
        if (string.IsNullOrEmpty(PairedHIName))
        {
            PairedHIName = _pairingFacade.GetConnectedDeviceName(_discoveredHearingSystem);
        }
        IsPairedHINameVisible = true;
    }

    /// <summary>
    /// Shows the Cancel button, stops the instruction loop, switches to the connecting display,
    /// then awaits preparation. Success records the result and opens the success page. A user
    /// cancel opens the failed page without counting. In acoustic single-sided setup with the count
    /// exactly 2, the count resets to 0 and the acoustic page opens. Any other outcome increments
    /// the count and opens the failed page. For example, arriving with a count of 2 in acoustic
    /// single-sided setup and failing leads to the acoustic page, while a count of 1 becomes 2 and
    /// leads to the failed page.
    /// </summary>
    private async Task ProceedWithPairing()
    {
        IsButtonVisible = true;
        ButtonText = _localizationService.GetLocalizedString(LocalizationKeys.Cancel);

        if (_timerService.Enabled)
        {
            _timerService.Stop();
        }

        ShowReadingConfiguration();
        PrepareResult prepareResult = await this.BleWrapperPrepare();
        Log.Message($"prepare hearing result =={prepareResult}");

        if (prepareResult == PrepareResult.Success)
        {
            // The success status is stored before the facade is told of the result and before the
            // success page opens.
            await this.UpdateBleSuccessPairingStatus();
            _pairingFacade.HandlePairingResults(true);
            Log.Message("RTApps : Connect to " + (string.IsNullOrEmpty(this.PairedHIName) ? string.Empty : this.PairedHIName) + " success ");
            this.NavigateToConnectionSuccessPage();
        }
        else if (PrepareResult.CancelledPerUserRequest == prepareResult)
        {
            NavigateToConnectionFailedPage();
        }
        else if (_configurationFacade.CurrentSetupType == PairingType.AcousticSingleSided && _pairingFailureCount == pairingFailureCount)
        {
            //Show acoustic instructions
            _pairingFailureCount = 0;
            this.NavigateToAcousticInstructionPage();
        }
        else
        {
            _pairingFailureCount++;
            NavigateToConnectionFailedPage();
        }
    }

    private async Task UpdateBleSuccessPairingStatus()
    {
        IHearingSystem hearingSystem= _discoveredHearingSystem;

        await _configurationFacade.UpdateBleSuccessPairingStatus(hearingSystem);
    }

    private Task<PrepareResult> BleWrapperPrepare()
    {
        // The progress callback is registered before preparation starts, so every state change
        // reaches PairingStatus and PairingStateStepNumber.
        _pairingFacade.SetOnDiscoveryResultChanged(this.PairingManager_StatusChanged);

        Log.Message("RTApps : Connecting started to " + (string.IsNullOrEmpty(this.PairedHIName) ? string.Empty : this.PairedHIName) + " : ");
        return _pairingFacade.PrepareHearingSystem(_discoveredHearingSystem);
    }

    private void NavigateToAcousticInstructionPage()
    {
        // The UI thread call is not awaited, so this method returns at once. The navigation is
        // skipped if a pairing is still in progress when it runs.
        this._uiThreadService.ExecuteOnUiThread(async () =>
        {
            if (_pairingFacade.IsPairingInProgress()==false)
            {
                await this._navigationService.NavigateAsync(DraladexViewPaths.AcousticConnectionInstructionPage);
            }
        });
    }

    private void NavigateToConnectionSuccessPage()
    {
        // The navigation runs later on the UI thread and is dropped if a pairing is still in
        // progress when it runs.
        this._uiThreadService.ExecuteOnUiThread(async () =>
        {
            if (_pairingFacade.IsPairingInProgress()==false)
            {
                _discoveryCancellationToken?.Cancel();
                await _navigationService.NavigateAsync(DraladexViewPaths.ConnectionSuccessPage);
            }
        });
    }

    private void NavigateToConnectionFailedPage()
    {
        this._uiThreadService.ExecuteOnUiThread(async () =>
        {
            if (_pairingFacade.IsPairingInProgress()==false)
            {
                // Only on iOS is the discovery token cancelled before the failed page opens.
                if (_configurationFacade.AppPlatform == MobilePlatform.iOS)
                {
                    _discoveryCancellationToken?.Cancel();
                }

                // The failed page receives the displayed name and the current failure count, and
                // the count comes back to this page as Item2 of its payload.
                Tuple<string, int> navigationPayload = new(PairedHIName, _pairingFailureCount);
                INavigationParameters navigationParameters = new NavigationParameters().WithPayload(navigationPayload);

                await _navigationService.NavigateAsync(DraladexViewPaths.BLEPairingFailedPage, navigationParameters);
            }
        });
    }

    /// <summary>
    /// Turns each prepare state into text and a step number through the Bluetooth facade for the
    /// two bound properties.
    /// </summary>
    private void PairingManager_StatusChanged(PrepareStateModel prepareStateModel)
    {
        Log.Message("RTApps : PrepareState : " + prepareStateModel.State);

        PairingStatus = _bluetoothFacade.GetPrepareStateDescription(prepareStateModel.State);
        PairingStateStepNumber = _bluetoothFacade.GetTheCurrentStepOfPairing(prepareStateModel);
        Log.Message("RTApps : Current step : "+ PairingStateStepNumber);
    }

    public void Dispose()
    {
        // Only the cancellation token source is released here.
        _discoveryCancellationToken?.Dispose();
    }
}
