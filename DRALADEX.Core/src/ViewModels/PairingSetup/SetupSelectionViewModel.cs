/*
 * Backs the setup selection screen, where the user picks QR code, Bluetooth, manual or simulated
 * hearing-aid pairing. The constructor wires the commands and starts background branding-feature
 * lookups, which later set the header text and alignment and the BluetoothPairing and QRCode
 * flags. The QR path asks for camera permission and then opens the scanning page. On Android, a
 * first denial shows a dialog and sends the user to platform settings, with this instance
 * registered as the permission callback handler so PermissionCallback can repeat the request.
 * Pairing choices that reach their navigation report tracking data. Six header taps open a debug
 * page, and a long press sets an unlock flag.
 */
using Locator = WSA.Foundation.Locator.Basic.BasicLocator;
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Core.Services.Extensions;
using Component.Contracts;
using DRALADEX.Core.Components.Simulation;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Permission;
using IPermissionViewModelUtility = DRALADEX.Core.ViewModels.Permission.IPermissionViewModelUtility;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Core.Navigation;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Utilities;
using Foundation.Core.BusinessLayer.Manager;
using WSA.Foundation.Logger;


namespace DRALADEX.Core.ViewModels.PairingSetup;

using AppStatus = DRALADEX.Core.Services.Utilities.AppStatus;
using PairingType = Component.Contracts.Models.PairingType;

using Permission = Foundation.Core.BusinessLayer.Manager.Permission;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;
using IAccessibilityHelper = Component.RemoteControl.Helpers.IAccessibilityHelper;

/// <summary>
/// Implements IPermissionIntentCallBackHandler so this instance can be stored as the holder's
/// current handler before the app leaves for Android settings.
/// </summary>
public class SetupSelectionViewModel : BaseViewModel, IPermissionIntentCallBackHandler
{
    #region Fields

    private readonly IRegulatoryDataTrackingService _regulatoryDataTrackingService;
    private readonly ILocationPermissionService _locationPermissionService;
    private readonly AppStatus _appStatus;
    private readonly INavigationService _navigationService;
    private readonly IPermissionIntentViewModelHolder _permissionIntentViewModelHolder;
    private readonly IConfigurationManager _configurationManager;
    private readonly IConfigurationFacade _configurationFacade;
    private readonly IPermissionViewModelUtility _permissionUtility;
    private readonly INotificationHelper _notificationHelper;
    private readonly IConfigurationService _configurationService;
    private readonly ILocalizationService _localizationService;
    private readonly IBleConnectionNavigationService _bluetoothConnectionNavigationService;
    private readonly IBrandingService _brandingService;
    private readonly ISimulationConfigurationManager _simulationConfigurationManager;
    private readonly IAccessibilityHelper _accessibilityHelper;
    /// <summary>
    /// Becomes true once this attempt has sent the user to Android settings for the camera. Every
    /// QR button tap resets it. It is passed to RequestPermission and also blocks a second settings
    /// redirect in the same attempt.
    /// </summary>
    private bool _isAndroidSettingsCalledForCameraPermission;
    private bool _isPatternUnlocked;
    /// <summary>
    /// Counts header taps across the life of this instance. The sixth tap opens the debug page, and
    /// the count is then reset to 0.
    /// </summary>
    public int DebugTaps { get; set; }
    private bool _isTeleCareHelpIconVisible;
    private bool _isDeviceSelection;
    private bool _isSimulationEnabled;
    /// <summary>
    /// Raised only when accessibility is enabled, just before the Bluetooth pairing navigation
    /// starts.
    /// </summary>
    public event EventHandler BluetoothPairingClicked;

    #endregion

    #region Constructors

    public SetupSelectionViewModel(
        AppStatus appStatus,
        INavigationService navigationService,
        IRegulatoryDataTrackingService regulatoryDataTrackingService,
        IPermissionIntentViewModelHolder permissionIntentViewModelHolder,
        IFoundationConfigurationManager foundationConfigurationManager,
        IConfigurationManager configurationManager,
        IConfigurationFacade configurationFacade,
        IPermissionViewModelUtility permissionUtility,
        INotificationHelper notificationHelper,
        IConfigurationService configurationService,
        ILocalizationService localizationService,
        ILocationPermissionService locationPermissionService,
        IBleConnectionNavigationService bluetoothConnectionNavigationService,
        IBrandingService brandingService,
        ISimulationConfigurationManager simulationConfigurationManager,
        IAccessibilityHelper accessibilityHelper)
    {
        _appStatus = appStatus;
        _navigationService = navigationService;
        _regulatoryDataTrackingService = regulatoryDataTrackingService;
        _permissionIntentViewModelHolder = permissionIntentViewModelHolder;
        _configurationManager = configurationManager;
        _configurationFacade = configurationFacade;
        _permissionUtility = permissionUtility;
        _notificationHelper = notificationHelper;
        _configurationService = configurationService;
        _localizationService = localizationService;
        _locationPermissionService = locationPermissionService;
        _bluetoothConnectionNavigationService = bluetoothConnectionNavigationService;
        _brandingService = brandingService;
        _simulationConfigurationManager = simulationConfigurationManager;

        InitializeCommands();
        // Checked once at construction: the help icon shows only when the foundation language is
        // Chinese.
        IsTeleCareHelpIconVisible = foundationConfigurationManager.Language == Languages.Chinese;
        // Not awaited, so HeaderText and HeaderTextAlign stay null until the feature lookup
        // finishes.
        IsBrandOrionCheck().FireAndForgetSafeAsync();
        IsSimulationEnabled = ElviRioData.IsAlphaBuild;

        IsSimulationEnabled = false;

        // Also fire-and-forget. BluetoothPairing and QRCode stay false until the branding service
        // answers, and the two lookups run one after the other.
        UpdateFeatureListAsync().FireAndForgetSafeAsync();
        _accessibilityHelper = accessibilityHelper;
    }

    private async Task UpdateFeatureListAsync()
    {
        var status = await _brandingService.GetFeatureStatus("BluetoothPairing");
        // Only FeatureStatus.Enabled counts, so any other status hides the option.
        BluetoothPairing = status == FeatureStatus.Enabled;

        status = await _brandingService.GetFeatureStatus("QRCode");
        QRCode = status == FeatureStatus.Enabled;
    }

    private async Task IsBrandOrionCheck()
    {
        // Uses the OrionLogin feature flag. When it is enabled, the header shows the device
        // selection title aligned to the start; otherwise it shows the setup selection title,
        // centred.
        IsDeviceSelection = await GetFeatureStatus(ToggleFeatureConstantKeys.OrionLogin);
        HeaderText = IsDeviceSelection ? _localizationService.GetLocalizedString(LocalizationKeys.DeviceSelectionTitle) : _localizationService.GetLocalizedString(LocalizationKeys.SetupSelectionTitleText);
        HeaderTextAlign = IsDeviceSelection ? StartAlignment : CenterAlignment;
    }

    #endregion

    #region Properties

    public string HeaderText { get; set; }
    public string HeaderTextAlign { get; set; }

    /// <summary>
    /// These alignment values are plain strings, meant for binding to HeaderTextAlign.
    /// </summary>
    private const string StartAlignment = "Start";
    private const string CenterAlignment = "Center";

    public bool IsPatternUnlocked
    {
        get { return _isPatternUnlocked; }
        // Set to true by a long press on the view. Nothing in this class sets it back to false.
        set { SetProperty(ref _isPatternUnlocked, value); }
    }

    public bool IsTeleCareHelpIconVisible
    {
        get { return _isTeleCareHelpIconVisible; }
        set { SetProperty(ref _isTeleCareHelpIconVisible, value); }
    }

    public bool IsDeviceSelection
    {
        get { return _isDeviceSelection; }
        set { SetProperty(ref _isDeviceSelection, value); }
    }

    public bool IsSimulationEnabled
    {
        get { return _isSimulationEnabled; }
        set { SetProperty(ref _isSimulationEnabled, value); }
    }

    #endregion

    #region Commands

    public ICommand TeleCareHelpIconCommand { get; private set; }
    public IAsyncCommand QrCodeCommand { get; private set; }
    public IAsyncCommand BluetoothCommand { get; private set; }
    public IAsyncCommand ManualCommand { get; private set; }
    public IAsyncCommand TrySimulatedHearingAidCommand { get; private set; }
    public ICommand OnLongPressed { get; set; }
    public IAsyncCommand HeaderLabelTapped { get; set; }
    public ICommand OnTap { get; set; }

    public bool BluetoothPairing
    {
        get => _bluetoothPairing;
        set => SetProperty(ref _bluetoothPairing, value);
    }
    public bool QRCode
    {
        get => _qRCode;
        set => SetProperty(ref _qRCode, value);
    }

    #endregion

    #region Methods

    public Task PermissionCallback()
    {
        // Repeats the camera request with the settings flag still true. If the permission is
        // granted, scanning opens. On Android, a second denial falls through both dialog branches,
        // so it shows no dialog and makes no second redirect.
        return RequestCameraPermissionAsync();
    }

    private void InitializeCommands()
    {
        QrCodeCommand = new AsyncCommand(_ => OnQrCodeButtonClicked());
        BluetoothCommand = new AsyncCommand(_ => OnBluetoothButtonClicked());
        ManualCommand = new AsyncCommand(_ => OnManualButtonClicked());
        OnLongPressed = new Command(OnViewLongPressed);
        // OnTap discards the task from OnTappedAsync, so the command returns before any debug
        // navigation finishes.
        OnTap = new Command(obj => OnTappedAsync(obj));
        HeaderLabelTapped = new AsyncCommand(_ => OnHeaderLabelTapped());
        TeleCareHelpIconCommand = new Command(_ => OnTeleCareHelpIconTapped());
        TrySimulatedHearingAidCommand = new AsyncCommand(_ => OnTrySimulatedHearingAidTapped());
    }

    private void OnTeleCareHelpIconTapped()
    {
        // The brand name is localized first and passed as the argument of the localized help
        // message. The dialog is shown without waiting for it.
        var dialog = _notificationHelper
            .CreateDialogBuilder()
            .WithLocalizedConfirmButtonText(LocalizationKeys.Ok)
            .WithLocalizedMessage(LocalizationKeys.SetupSelectionTCHelpIconAlertMessage, _localizationService.GetLocalizedString(LocalizationKeys.BrandName))
            .Build();

        _notificationHelper.ShowConfirmDialog(dialog);
    }

    private async Task OnQrCodeButtonClicked()
    {
        // Clearing the previous QR config and the settings flag makes every QR tap start a fresh
        // permission attempt.
        _appStatus.configFileFromQrCode = null;
        _isAndroidSettingsCalledForCameraPermission = false;
        await RequestCameraPermissionAsync();
    }

    private async Task RequestCameraPermissionAsync()
    {
        // A new TaskCompletionSource is made for each request, and nothing here reads its result.
        var permission = await _permissionUtility.RequestPermission(
            PermissionType.QrCodeCameraPermission,
            _isAndroidSettingsCalledForCameraPermission,
            new TaskCompletionSource<bool>());
        await CameraPermissionRequestResult(permission);
    }

    private async Task CameraPermissionRequestResult(Permission permission)
    {
        if (permission.Status == PermissionStatus.Granted)
        {
            await Task.Delay(1);
            await _navigationService.NavigateAsync(DraladexViewPaths.QRCodeScanningPage);
            // Both tracking calls come after navigation, so if navigation throws, neither event is
            // recorded.
            TrackPairingTypeEvent(PairingType.QrCode.ToString());
            TrackOnAppCenter(PairingType.QrCode);
        }
        else
        {
            // The dialog is built for every non-granted status but is shown only in the two
            // branches below. Other platforms, and Android statuses other than Denied, get no
            // feedback.
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.SetupSelectionCameraMessage)
                .WithLocalizedTitle(LocalizationKeys.Alert)
                .Build();

            if (ElviRioData.ApplicationPlatform == MobilePlatform.iOS)
            {
                // On iOS the message is shown and awaited, but there is no redirect to settings.
                await _notificationHelper.ShowConfirmDialogAndWait(dialog);
            }
            else if (ElviRioData.ApplicationPlatform == MobilePlatform.Android &&
                     !_isAndroidSettingsCalledForCameraPermission && permission.Status == PermissionStatus.Denied)
            {
                // The flag is set before the dialog, so the request repeated after returning from
                // settings cannot trigger this branch again.
                _isAndroidSettingsCalledForCameraPermission = true;
                await _notificationHelper.ShowConfirmDialogAndWait(dialog);

                // This instance is registered as the holder's current callback handler just before
                // leaving for settings, so the handler is already in place when control returns.
                _permissionIntentViewModelHolder.CurrentCallbackHandler = this;
                // The platform utility is resolved from the locator at call time instead of being
                // injected.
                var platformSpecificProvider = Locator.CurrentBasic.Resolve<IPlatformUtility>();
                platformSpecificProvider.GotoPlatformSettings();
            }
        }
    }

    private void TrackOnAppCenter(PairingType pairingType)
    {
        // A single entry maps PairingStarted to the data-collection string of the pairing type,
        // and it is sent under the AppSetup event type.
        var eventData = new Dictionary<string, string>
            {
            {
                DataTrackingName.PairingStarted,
                pairingType.ToDataCollectionString()
            }
        };
        TrackDataOnAppCenter(DataTrackingEventType.AppSetup, eventData);
    }

    /// <summary>
    /// Handles the click event of the Bluetooth button.
    /// </summary>
    /// <returns>A task representing the asynchronous operation.</returns>
    private async Task OnBluetoothButtonClicked()
    {
        // Simulation pairing is turned off first, so an earlier simulated choice does not carry
        // into the real Bluetooth flow.
        await _simulationConfigurationManager.DisableSimulationPairing();

        if (!await _locationPermissionService.GetLocationPermissionAsync())
        {
            // Without location permission the method returns quietly, with no navigation and no
            // tracking, but simulation has already been disabled.
            return;
        }

        if (_accessibilityHelper.IsAccessibilityEnabled())
        {
            BluetoothPairingClicked?.Invoke(this, EventArgs.Empty);
        }

        await _bluetoothConnectionNavigationService.NavigateToBlePairingWorkFlow();
        // Bluetooth reports only the AppSetup event; the regulatory pairing-type event used by QR
        // and manual is not sent here.
        TrackOnAppCenter(PairingType.Bluetooth);
    }

    private async Task OnManualButtonClicked()
    {
        _appStatus.currentSetupType = PairingType.Manual;
        // The setup type and the IsManual config are stored before branching, so every branch
        // below sees them.
        await _configurationService.SetConfiguration(ConfigurationKeys.IsManual, true);

        // IsRunDevice is checked before RunPairing and wins. For example, with both features
        // enabled, the run-device path is taken and the category page is skipped.
        if (await GetFeatureStatus(ToggleFeatureConstantKeys.IsRunDevice))
        {
            _configurationManager.IsRunDevice = true;
            SetAppBrandBasedOnRunMode();
            await ShowAcousticPairingScreen();
        }
        else if (await GetFeatureStatus(ToggleFeatureConstantKeys.RunPairing))
        {
            // The category page gets an EventHandler<bool> under the key "EventHandler". Its
            // arguments are ignored, and firing it sets the brand and opens the acoustic
            // instructions page.
            var parameters = new NavigationParameters
            {
                { "EventHandler",
                    new EventHandler<bool>((_, _) => OnHiCategorySelected())
                }
            };
            await _navigationService.NavigateAsync(DraladexViewPaths.HICategorySelectionPage, parameters);
        }
        else
        {
            await ShowAcousticPairingScreen();
        }

        // Tracking runs for all three branches once their navigation returns. In the RunPairing
        // branch that is right after the category page opens, not after a category is chosen.
        TrackPairingTypeEvent(PairingType.Manual.ToString());
        TrackOnAppCenter(PairingType.Manual);
    }

    private Task ShowAcousticPairingScreen()
    {
        return _navigationService.NavigateAsync(DraladexViewPaths.AcousticConnectionInstructionPage);
    }

    private bool _bluetoothPairing;
    private bool _qRCode;

    public void OnViewLongPressed(object obj)
    {
        IsPatternUnlocked = true;
    }

    public async Task OnTappedAsync(object obj)
    {
        // The counter is incremented before the comparison. The sixth tap navigates, and the count
        // goes back to 0 only after that navigation returns.
        if (++DebugTaps == 6)
        {
            await _navigationService.NavigateAsync(DraladexViewPaths.DebugPage);
            DebugTaps = 0;
        }
    }

    public async Task OnHeaderLabelTapped()
    {
        // Header label taps share the same counter as OnTap, so taps on either add up to the six.
        await OnTappedAsync(null);
    }

    private void TrackPairingTypeEvent(string pairingType)
    {
        // Records the enum name under "Pairing Type" for the "Setup Selection" regulatory event.
        _regulatoryDataTrackingService.TrackRegulatoryData("Setup Selection", new Dictionary<string, string>
        {
            { "Pairing Type", pairingType }
        });
    }

    /// <summary>
    /// This is async void because it runs from an event handler, so its exceptions cannot reach a
    /// caller. They are caught and logged here.
    /// </summary>
    private async void OnHiCategorySelected()
    {
        try
        {
            SetAppBrandBasedOnRunMode();
            await _navigationService.NavigateAsync(DraladexViewPaths.AcousticConnectionInstructionPage);
        }
        catch (Exception ex)
        {
            Log.Exception(ex);
        }
    }

    private void SetAppBrandBasedOnRunMode() => _configurationFacade.SetAppBrandBasedOnRunMode();

    private async Task<bool> GetFeatureStatus(string featureName)
    {
        var status = await _brandingService.GetFeatureStatus(featureName);
        // Returns true only for Enabled; every other status counts as off.
        return status == FeatureStatus.Enabled;
    }

    private async Task OnTrySimulatedHearingAidTapped()
    {
        // The setup type becomes Bluetooth and simulation is enabled before the location check. If
        // permission is refused, nothing navigates and simulation stays enabled;
        // OnBluetoothButtonClicked is where it gets turned off.
        _appStatus.currentSetupType = PairingType.Bluetooth;
        await _simulationConfigurationManager.EnableSimulationPairing();

        if (await _locationPermissionService.GetLocationPermissionAsync())
        {
            await _navigationService.NavigateAsync(DraladexViewPaths.DiscoveredDevicesPage);
        }
    }
    #endregion
}
