/*
 * Drives the setup selection screen, which starts one of four pairing flows: telecare code, QR
 * code, Bluetooth or manual. Each command handler checks its preconditions and then navigates to
 * the first page of the chosen flow, recording analytics on the way. The preconditions are stored
 * credentials, consent, device tokens, camera or location permission and service, and feature
 * toggles. HTTP failures in the telecare path are sent through a dictionary of result states to
 * dialog functions. When the camera is permanently denied on Android, this instance registers
 * itself as the permission callback handler before opening platform settings, so
 * PermissionCallback can retry the request. A hidden debug page opens after a long press followed
 * by six taps.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System;
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using DRALADEX.Core.Services.PairingManager;
using FoundationUI.Core.Views.DebugView;
using DRALADEX.Core.ViewModels.Widgets;
using DRALADEX.Core.ViewModels.PairingSetup.Telecare;
using DRALADEX.Core.ViewModels.Utilities;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Models;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.Notifications;
using Foundation.Core.BusinessLayer.HttpManager;
using DRALADEX.Core.AppCenterLog;
using Foundation.Core.BusinessLayer.Logger.AppCenter;
using PermissionStatus = Foundation.Core.BusinessLayer.Manager.PermissionStatus;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

namespace DRALADEX.Core.ViewModels
{
    using PermissionModel = Foundation.Core.BusinessLayer.Manager.Permission;

    public class SetupSelectionViewModel : BaseViewModel, IPermissionIntentCallBackHandler
    {
        private readonly IAlertService _alertService;
        private readonly INativeActivityIndicator _nativeActivityIndicator;
        private readonly IAppCenterTracker _appCenterTracker;
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly AppStatus _appStatus;
        private readonly IBluetoothDiscoveryService _bluetoothDiscoveryService;
        private readonly IBrandingService _brandingService;
        private readonly IConfigurationManager _configurationManager;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IConnectivityManager _connectivityManager;
        private readonly IFeatureToggleService _featureToggleService;
        private readonly IHiConfigurationRepository _hiConfigurationRepository;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IPlatformService _platformService;
        private readonly IPermissionIntentViewModelHolder _permissionIntentViewModelHolder;
        private readonly IPermissionManager _permissionManager;
        private readonly PermissionViewModelUtility _permissionUtility;
        private readonly IDraladexPairingManager _draladexPairingManager;
        private readonly ITelecareConnectionManager _telecareConnectionManager;
        private readonly TelecareSetupHelper _telecareSetupHelper;
        private readonly IUiThreadProvider _uiThreadProvider;
        private readonly INotificationTokens _notificationTokens;
        private readonly IUserCredentialLocalDataManager _userCredentialLocalDataManager;
        private readonly IRgNotificationHelper _rgNotificationHelper;

        /// <summary>
        /// Built by SetupHttpErrorCodeFunctions during construction, before any command can run.
        /// The telecare handler reads it with the indexer, so a state that has no entry throws
        /// KeyNotFoundException, and that handler's catch block logs it.
        /// </summary>
        private Dictionary<HttpOperationResultState, Func<string, bool>> _httpErrorCodePointer;

        /// <summary>
        /// Reset to false on each QR button press and set to true once the Android settings
        /// redirect has been shown. It is passed to RequestPermission, and it keeps the settings
        /// redirect from running a second time for the same press.
        /// </summary>
        private bool _isAndroidSettingsCalledForCameraPermission;
        private bool _isPatternUnlocked;
        private bool _isTeleCareHelpIconVisible;

        /// <summary>
        /// Counts taps only after IsPatternUnlocked is true, and goes back to 0 when the debug page
        /// opens on the sixth tap.
        /// </summary>
        public int DebugTaps { get; set; }

        public string HeaderText => UpdateLocalizedText(AppResources.SetupSelection_TitleText);
        public IAsyncCommand TelecareCodeCommand { get; private set; }

        public ICommand TeleCareHelpIconCommand { get; private set; }

        public IAsyncCommand QrCodeCommand { get; private set; }

        public IAsyncCommand BluetoothCommand { get; private set; }

        public ICommand ManualCommand { get; private set; }

        public ICommand OnLongPressed { get; set; }
        public ICommand HeaderLabelTapped { get; set; }
        public ICommand OnTap { get; set; }

        /// <summary>
        /// The constructor only stores its dependencies, then builds the commands and the HTTP
        /// error map. It requests notification permission, marks the page as visited in the
        /// start-up log and decides whether the telecare help icon is shown.
        /// </summary>
        public SetupSelectionViewModel(AppStatus appStatus, IPermissionManager permissionManager,
            IAlertService alert, ICommandFactoryService commandFactoryService,
            NavigationServiceManager navigationServiceManager, IConnectivityManager connectivityManager,
            IHiConfigurationRepository hiConfigurationRepository, ITelecareConnectionManager telecareConnectionManager,
            IUserCredentialLocalDataManager userCredentialLocalDataManager, TelecareSetupHelper telecareSetupHelper,
            IAppLaunchManager appLaunchManager, IAppCenterTracker appCenterTracker,
            IPermissionIntentViewModelHolder permissionIntentViewModelHolder, IFeatureToggleService featureToggleService,
            IFoundationConfigurationManager foundationConfigurationManager, INativeActivityIndicator nativeActivityIndicator,
            IConfigurationManager configurationManager, IDraladexPairingManager draladexPairingManager, IBluetoothDiscoveryService bluetoothDiscoveryService,
            INotificationTokens notificationTokens, IPlatformService platformService, PermissionViewModelUtility permissionUtility, IUiThreadProvider uiThreadProvider, IAppStartUpLog appStartUpLog,
            IBrandingService brandingService, IRgNotificationHelper rgNotificationHelper)
        {
            _appStatus = appStatus;
            _permissionManager = permissionManager;
            _alertService = alert;
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            _appLaunchManager = appLaunchManager;
            _connectivityManager = connectivityManager;
            _hiConfigurationRepository = hiConfigurationRepository;
            _userCredentialLocalDataManager = userCredentialLocalDataManager;
            _telecareSetupHelper = telecareSetupHelper;
            _telecareConnectionManager = telecareConnectionManager;
            _appCenterTracker = appCenterTracker;
            _permissionIntentViewModelHolder = permissionIntentViewModelHolder;
            _featureToggleService = featureToggleService;
            _nativeActivityIndicator = nativeActivityIndicator;
            _configurationManager = configurationManager;
            _draladexPairingManager = draladexPairingManager;
            _bluetoothDiscoveryService = bluetoothDiscoveryService;
            _notificationTokens = notificationTokens;
            _platformService = platformService;
            _permissionUtility = permissionUtility;
            _uiThreadProvider = uiThreadProvider;
            _brandingService = brandingService;
            _rgNotificationHelper = rgNotificationHelper;
            InitializeCommands();
            SetupHttpErrorCodeFunctions();
            // The request is made here, at construction, and only when the conditions in
            // RequestNotificationPermission hold.
            RequestNotificationPermission();
            appStartUpLog.MarkSetupSelectionPageIsVisited();
            // This is evaluated once, so a later change of language does not show or hide the icon
            // on this instance.
            IsTeleCareHelpIconVisible = foundationConfigurationManager.Language == Languages.Chinese;
        }

        /// <summary>
        /// Set to true by a long press on the view; until then OnTapped ignores every tap.
        /// </summary>
        public bool IsPatternUnlocked
        {
            get => _isPatternUnlocked;
            set => SetValue(ref _isPatternUnlocked, value);
        }

        /// <summary>
        /// Determines whether the information icon for telecare code is visible or hidden.
        /// </summary>
        public bool IsTeleCareHelpIconVisible
        {
            get => _isTeleCareHelpIconVisible;
            set => SetValue(ref _isTeleCareHelpIconVisible, value);
        }

        /// <summary>
        /// CameraPermissionRequestResult registers this instance as the holder's
        /// CurrentCallbackHandler just before it opens platform settings. Calling this method
        /// repeats the camera request with the settings flag already true, so the settings branch
        /// does not run again.
        /// </summary>
        public Task PermissionCallback()
        {
            return RequestCameraPermissionAsync();
        }

        #region Private

        // Initialize commands that are bind to the UI buttons.
        private void InitializeCommands()
        {
            TelecareCodeCommand = _commandFactoryService.CreateAsync(OnTelecareCodeButtonClicked);
            QrCodeCommand = _commandFactoryService.CreateAsync(OnQrCodeButtonClicked);
            BluetoothCommand = _commandFactoryService.CreateAsync(OnBluetoothButtonClicked);
            ManualCommand = _commandFactoryService.Create(OnManualButtonClicked);
            OnLongPressed = _commandFactoryService.Create<object>(OnViewLongPressed);
            OnTap = _commandFactoryService.Create<object>(OnTapped);
            HeaderLabelTapped = _commandFactoryService.Create(OnHeaderLabelTapped);
            TeleCareHelpIconCommand = _commandFactoryService.Create(OnTeleCareHelpIconTapped);
        }

        /// <summary>
        /// Shows the localized help message with no title and a single OK button.
        /// </summary>
        private void OnTeleCareHelpIconTapped()
        {
            _rgNotificationHelper.ShowConfirmDialog(
                UpdateLocalizedText(AppResources.SetupSelection_TCHelpIconAlert_Message),
                null,
                "",
                UpdateLocalizedText(AppResources.Ok),
                null, null, null);
        }

        /// <summary>
        /// Only requested on iOS and only when the Telecare feature toggle is on; a null toggle set
        /// counts as off because of the ?. and == true check.
        /// </summary>
        private void RequestNotificationPermission()
        {
            if (ElviRioData.ApplicationPlatform == MobilePlatform.iOS)
            {
                if (_featureToggleService.GetToggleFeatures()?.Telecare == true)
                {
                    BasicLocator.CurrentBasic.Resolve<INotificationPermissionManager>().RequestNotificationPermission();
                }
            }
        }

        // Callback function for TelecareCodeCommand.
        private async Task OnTelecareCodeButtonClicked()
        {
            UserCredentials savedUserCredentials = _userCredentialLocalDataManager.LoadUserCredential();
            try
            {
                // With no saved credentials there is no session to keep, so the user goes straight
                // into the new-connection flow.
                if (savedUserCredentials == null)
                {
                    NavigateToTelecareConnectionPage();
                    return;
                }

                // The two options are "stay connected" and "enter new code". Any false result
                // restarts the connection flow, and only true goes on to reuse the saved session.
                bool result = await _rgNotificationHelper.ShowConfirmDialogAndWait(
                    UpdateLocalizedText(AppResources.SetupSelection_TCAlert_Message),
                    UpdateLocalizedText(AppResources.SetupSelection_TCAlert_Title),
                    "",
                    UpdateLocalizedText(AppResources.SetupSelection_TCAlert_Option_StayConnected),
                    UpdateLocalizedText(AppResources.SetupSelection_TCAlert_Option_EnterNewCode),
                    null, null);

                if (!result)
                {
                    NavigateToTelecareConnectionPage();
                    return;
                }

                // Connectivity is checked only on the stay-connected path, because only this path
                // makes network calls here.
                if (!_connectivityManager.IsInternetConnected())
                {
                    ShowNoInternetConnection();
                    return;
                }

                // Every state other than Success is shown to the user as the unreachable-server
                // dialog.
                TelecareConnnectionState telecareConnnectionState = await _telecareConnectionManager.StayConnectedAsync();
                if (telecareConnnectionState != TelecareConnnectionState.Success)
                {
                    _httpErrorCodePointer[HttpOperationResultState.UNREACHABLE]?.Invoke(string.Empty);
                    return;
                }

                // From here on the loading view is open, so each early return and the catch block
                // dismiss it before a dialog is shown.
                _nativeActivityIndicator.ShowLoadingView(AppResources.Audiologist_HearingAidDataFetchingText, false);
                // Product data is fetched first and device data second. Both must return OK before
                // any settings are applied, so a failure on either leaves the app state unchanged.
                HearingProductDataWrapper hearingProductDataWrapper = await _hiConfigurationRepository.GetHearingProductData();
                if (hearingProductDataWrapper.ResultState != HttpOperationResultState.OK)
                {
                    _nativeActivityIndicator.DismissLoadingView();
                    _httpErrorCodePointer[hearingProductDataWrapper.ResultState]?.Invoke(string.Empty);
                    return;
                }

                HearingDeviceDataWrapper hearingDeviceDataWrapper = await _hiConfigurationRepository.GetHearingDeviceData();
                if (hearingDeviceDataWrapper.ResultState != HttpOperationResultState.OK)
                {
                    _nativeActivityIndicator.DismissLoadingView();
                    _httpErrorCodePointer[hearingDeviceDataWrapper.ResultState]?.Invoke(string.Empty);
                    return;
                }

                // The device programs get their default slider values before they are stored as
                // the telecare program list, and before the helper applies the product and device
                // settings.
                hearingDeviceDataWrapper.HearingDevicePrograms.SetDefaultSliderValues();
                _appStatus.telecareProgramList = hearingDeviceDataWrapper.HearingDevicePrograms;
                _telecareSetupHelper.ApplyHearingProductDataSettings(hearingProductDataWrapper, hearingDeviceDataWrapper);
                _nativeActivityIndicator.DismissLoadingView();
                await NavigateToTelecarePairingScreen();
            }
            catch (Exception ex)
            {
                // Any exception thrown in the try block, including a result state that has no
                // entry in the error map, closes the loading view and is only logged; the user
                // sees no dialog.
                _nativeActivityIndicator.DismissLoadingView();
                Log.Exception(ex, null, LogChannels.general, string.Empty);
            }
        }

        /// <summary>
        /// Clears earlier telecare data and records the start of pairing, then applies gates in
        /// order, each of which returns early. Without accepted terms the user goes to the consent
        /// page; with no tokens yet, a token is generated without reset. When more than one brand
        /// is supported, a token is generated with reset. Only when none of these apply does the
        /// user reach the code setup page directly.
        /// </summary>
        private void NavigateToTelecareConnectionPage()
        {
            _telecareSetupHelper.ClearAllTeleCareData();
            TrackingEventData("AppSetup",
                "PairingStarted", DataTrackingService.GetPairingTypeText(PairingType.TelecareBlePairing));
            if(!_configurationManager.IsTelecareTermsAndPolicyAccepted)
            {
                TelecareConsentViewModel telecareConsentViewModel = BasicLocator.CurrentBasic.Resolve<TelecareConsentViewModel>();
                _navigationServiceManager.NavigateTo(telecareConsentViewModel);
                return;
            }

            if (!_platformService.AreTokensGenerated())
            {
                // false asks for no reset, because no tokens exist yet.
                TryGenerateDeviceToken(false);
                return;
            }

            if(_brandingService.IsMultipleBrandsSupported())
            {
                // With multiple brands the token is regenerated with a reset even though tokens
                // already exist.
                TryGenerateDeviceToken(true);
                return;
            }
            NavigateToTelecareCodeSetupPage();
        }
        private void NavigateToTelecareCodeSetupPage()
        {
            TelecareCodeSetupViewModel telecareCodeSetupViewModel =
                BasicLocator.CurrentBasic.Resolve<TelecareCodeSetupViewModel>();
            _navigationServiceManager.NavigateTo(telecareCodeSetupViewModel);
        }

        /// <summary>
        /// If CanGenerateDeviceToken reports a false Status, its Message is shown as a connection
        /// error. If Status is true but the device is offline, the no-internet dialog is shown.
        /// Only when the device is online are tokens generated, after which the user moves on to
        /// the code setup page.
        /// </summary>
        private void TryGenerateDeviceToken(bool isDeviceTokenResetRequired)
        {
            Result<bool> result = _platformService.CanGenerateDeviceToken();
            if (result.Status)
            {
                if (_connectivityManager.IsInternetConnected())
                {
                    Log.Message("Get Device Token from NotificationRegistrationService with internet");
                    _platformService.GenerateTokens(isDeviceTokenResetRequired);
                    NavigateToTelecareCodeSetupPage();
                    return;
                }
                ShowNoInternetConnection();
                return;
            }
            ShowConnectionError(result.Message);
        }

        /// <summary>
        /// The message goes through UpdateLocalizedText like the resource strings do, and the
        /// dialog has a title but no button labels.
        /// </summary>
        private void ShowConnectionError(string errorMessage)
        {
            _rgNotificationHelper.ShowConfirmDialog(
                UpdateLocalizedText(errorMessage),
                UpdateLocalizedText(AppResources.SetupSelection_ConnectionError_Title),
                "",
                null,
                 null, null, null);
        }

        /// <summary>
        /// Going home takes priority, then returning to setup selection, then the returned view
        /// model if it is not null. If none of these apply, no navigation happens, but the pairing
        /// type is still tracked.
        /// </summary>
        private async Task NavigateToTelecarePairingScreen()
        {
            (BaseViewModel viewModel, bool shouldNavigateToHome, bool shouldNavigateToSetup) =
                await _telecareSetupHelper.GetTelecarePairingFlowInitialViewModel();
            if (shouldNavigateToHome)
            {
                // With ConfigureAwait(false) the tracking call that follows may run off the UI
                // thread.
                await _appLaunchManager.NavigateToHomeScreen().ConfigureAwait(false);
            }
            else if (shouldNavigateToSetup)
            {
                // This navigation is explicitly sent to the UI thread through the thread provider.
                _uiThreadProvider.ExecuteOnUiThread(() => { _appLaunchManager.NavigateToSetupSelectionScreen(); });
            }
            else if (viewModel != null)
            {
                _navigationServiceManager.NavigateTo(viewModel);
            }

            // Tracks whatever _appStatus.currentSetupType holds once the helper call has finished.
            TrackPairingTypeEvent(_appStatus.currentSetupType.ToString());
        }

        // Callback function for QrCodeCommand.
        private Task OnQrCodeButtonClicked()
        {
            // Clears any configuration left from an earlier scan and resets the settings flag, so
            // each new press can redirect to settings once again.
            _appStatus.configFileFromQrCode = null;
            _isAndroidSettingsCalledForCameraPermission = false;
            return RequestCameraPermissionAsync();
        }

        private async Task RequestCameraPermissionAsync()
        {
            PermissionModel permission = await _permissionUtility.RequestPermission(PermissionType.Camera, _isAndroidSettingsCalledForCameraPermission);
            await CameraPermissionRequestResult(permission);
        }

        /// <summary>
        /// A granted permission opens QR scanning and records the pairing start. On iOS a denial
        /// only shows an alert. On Android the alert and settings redirect happen only on the first
        /// denial that has DoNotAskAgain set. Other Android denials do nothing.
        /// </summary>
        private async Task CameraPermissionRequestResult(PermissionModel permission)
        {
            if (permission.Status == PermissionStatus.Granted)
            {
                await Task.Delay(1); // To handle iOS camera initialization issue.
                _navigationServiceManager.NavigateTo(BasicLocator.CurrentBasic
                    .CreateInstance<QRCodeScanningViewModel>());
                TrackPairingTypeEvent(PairingType.QrAcousticPairing.ToString());
                TrackingEventData("AppSetup",
                    "PairingStarted", DataTrackingService.GetPairingTypeText(PairingType.QrAcousticPairing));
            }
            else if (ElviRioData.ApplicationPlatform == MobilePlatform.iOS)
            {
                _ = await _rgNotificationHelper.ShowConfirmDialogAndWait(
                    UpdateLocalizedText(AppResources.SetupSelection_Camera_Message),
                    UpdateLocalizedText(AppResources.Alert),
                    "",
                    null,
                    null, null, null);
            }
            else if (ElviRioData.ApplicationPlatform == MobilePlatform.Android && !_isAndroidSettingsCalledForCameraPermission && permission.DoNotAskAgain)
            {
                // Set before the dialog, so a later PermissionCallback passes true and this branch
                // cannot repeat in a loop.
                _isAndroidSettingsCalledForCameraPermission = true;
                _ = await _rgNotificationHelper.ShowConfirmDialogAndWait(
                    UpdateLocalizedText(AppResources.SetupSelection_Camera_Message),
                    UpdateLocalizedText(AppResources.Alert),
                    "",
                    null,
                    null, null, null);
                // Registered before the settings screen opens, so the holder can call
                // PermissionCallback on this instance.
                _permissionIntentViewModelHolder.CurrentCallbackHandler = this;
                BasicLocator.CurrentBasic.Resolve<IPlatformUtility>().GotoPlatformSettings();
            }
        }

        // Callback function for BluetoothCommand.
        private Task OnBluetoothButtonClicked()
        {
            return LocationPermissionRequestResult();
        }

        /// <summary>
        /// Marks the setup type as BLE before any checks, then requires the location permission and
        /// then the location service, stopping at the first one that fails. Exceptions, including
        /// cancellation once the deadline passes, are logged only.
        /// </summary>
        private async Task LocationPermissionRequestResult()
        {
            try
            {
                _appStatus.currentSetupType = PairingType.BlePairing;
                // The source cancels after 120000 ms, that is 120 s. The permission and service
                // checks share this single deadline rather than getting 120 s each.
                CancellationToken timeoutCancellationToken = new CancellationTokenSource(120000).Token;

                if (!await IsLocationPermissionGranted(timeoutCancellationToken)) { return; }

                if (!await IsLocationServiceEnabled(timeoutCancellationToken)) { return; }

                TrackPairingTypeEvent(PairingType.BlePairing.ToString());
                await NavigateToBlePairingWorkFlow();
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.general, string.Empty);
            }
        }

        /// <summary>
        /// Granted returns true. An Error status returns false without any alert. Any other status
        /// shows the settings alert if the user chose not to be asked again, and otherwise the
        /// not-granted alert.
        /// </summary>
        private async Task<bool> IsLocationPermissionGranted(CancellationToken token)
        {
            PermissionStatus requestLocationPermissionStatus = await _bluetoothDiscoveryService.RequestLocationPermission(token);
            if (PermissionStatus.Granted == requestLocationPermissionStatus)
            {
                return true;
            }
            else
            {
                if (PermissionStatus.Error == requestLocationPermissionStatus)
                {
                    return false;
                }
                else if (_bluetoothDiscoveryService.UserRequestedNotToAskForLocationPermissionsAgain)
                {
                    await _bluetoothDiscoveryService.DisplayUserToEnableLocationPermissionInSettingsAlert();
                    return false;
                }

                await _bluetoothDiscoveryService.DisplayLocationPermissionNotGrantedAlert();
                return false;
            }
        }

        /// <summary>
        /// If the service is off, the user is told it is required and asked to turn it on. The
        /// result is true only if it was turned on during that request, and otherwise a final
        /// not-enabled alert is shown.
        /// </summary>
        private async Task<bool> IsLocationServiceEnabled(CancellationToken token)
        {
            if (await _bluetoothDiscoveryService.IsLocationServiceEnabled(token))
            {
                return true;
            }
            await _bluetoothDiscoveryService.DisplayLocationServicesRequiredAlert();
            bool isLocationServicesActivatedWhileScanning = await _bluetoothDiscoveryService.RequestToEnableLocationServices(token);
            if (isLocationServicesActivatedWhileScanning)
            {
                return true;
            }

            await _bluetoothDiscoveryService.DisplayLocationServicesNotEnabledAlert();
            return false;
        }

        /// <summary>
        /// The helper call is synchronous here. Going home takes priority over the returned view
        /// model, and the tracking events are recorded whichever branch runs.
        /// </summary>
        private async Task NavigateToBlePairingWorkFlow()
        {
            (BaseViewModel viewModel, bool shouldNavigateToHome) = _telecareSetupHelper.GetBlePairingFlowInitialViewModel();
            if (shouldNavigateToHome)
            {
                await _appLaunchManager.NavigateToHomeScreen().ConfigureAwait(false);
            }
            else if (viewModel != null) { _navigationServiceManager.NavigateTo(viewModel); }
            TrackPairingTypeEvent(PairingType.BlePairing.ToString());
            TrackingEventData("AppSetup",
                "PairingStarted", DataTrackingService.GetPairingTypeText(PairingType.BlePairing));

        }

        // Callback function for ManualCommand.
        private void OnManualButtonClicked()
        {
            // The setup type is set before branching, so it holds in all three branches below.
            _appStatus.currentSetupType = PairingType.ManualAcousticPairing;

            // With the cluster-pairing run-device toggle, the flag is forced true and the category
            // question is skipped. With only the RunPairing toggle, the user chooses the category.
            // Otherwise the acoustic instructions open directly. Null toggle objects count as off.
            if (_featureToggleService.GetToggleFeatures()?.ClusterPairing?.IsRunDevice == true)
            {
                _configurationManager.IsRunDevice = true;
                SetAppBrandBasedOnRunMode();
                ShowAcousticPairingScreen();
            }
            else if (_featureToggleService.GetToggleFeatures()?.RunPairing == true)
            {
                HiCategorySelectionViewModel hiCategorySelectionViewModel =
                    BasicLocator.CurrentBasic.CreateInstance<HiCategorySelectionViewModel>();
                // The selected category comes back through OnHiCategorySelected. The new view
                // model resets IsRunDevice to false when it is built, so the flag stays false
                // until the user answers.
                hiCategorySelectionViewModel.OnHiCategorySelected += OnHiCategorySelected;
                _navigationServiceManager.NavigateTo(hiCategorySelectionViewModel);
            }
            else
            {
                ShowAcousticPairingScreen();
            }
            TrackPairingTypeEvent(PairingType.ManualAcousticPairing.ToString());
            TrackingEventData("AppSetup",
                "PairingStarted", DataTrackingService.GetPairingTypeText(PairingType.ManualAcousticPairing));
        }

        private void ShowAcousticPairingScreen()
        {
            AcousticConnectionInstructionViewModel acousticConnectionInstructionViewModel =
                BasicLocator.CurrentBasic.CreateInstance<AcousticConnectionInstructionViewModel>();
            _navigationServiceManager.NavigateTo(acousticConnectionInstructionViewModel);
        }

        #region Debug

        public void OnViewLongPressed(object obj)
        {
            IsPatternUnlocked = true;
        }

        /// <summary>
        /// Example: after a long press, taps one to five only raise the count, the sixth opens the
        /// debug page and the count goes back to 0. Taps made before the long press are not
        /// counted.
        /// </summary>
        public void OnTapped(object obj)
        {
            if (!IsPatternUnlocked)
                return;
            DebugTaps++;
            if (DebugTaps == 6)
            {
                DebugViewModel debugViewModel =
                    BasicLocator.CurrentBasic.CreateInstance<DebugViewModel>();
                _navigationServiceManager.NavigateTo(debugViewModel);
                DebugTaps = 0;
            }
        }

        /// <summary>
        /// A tap on the header counts the same as a tap on the view.
        /// </summary>
        public void OnHeaderLabelTapped() => OnTapped(null);
        #endregion

        #endregion

        #region Analytics

        /// <summary>
        /// Sends one "Setup Selection" event to App Center, with the pairing type as its only
        /// property.
        /// </summary>
        private void TrackPairingTypeEvent(string pairingType)
        {
            _appCenterTracker.TrackEvents("Setup Selection",
                new Dictionary<string, string>() {
                    {"Pairing Type", pairingType}
                });
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Maps four result states to dialog functions. The default state maps to null, so callers
        /// using ?.Invoke show nothing for it.
        /// </summary>
        private void SetupHttpErrorCodeFunctions()
        {
            _httpErrorCodePointer = new Dictionary<HttpOperationResultState, Func<string, bool>>
            {
                { HttpOperationResultState.Unauthorized, UnauthorizedRequest },
                { HttpOperationResultState.BadRequest, BadRequest },
                { HttpOperationResultState.Error, InternalServerError },
                { HttpOperationResultState.UNREACHABLE, HttpRequestError },
                { default(HttpOperationResultState), null }
            };
        }

        /// <summary>
        /// The argument and the return value are not used by the shown callers. These handlers,
        /// like the three below, only show a localized dialog with a title and no button labels.
        /// </summary>
        private bool UnauthorizedRequest(string arg)
        {
            _rgNotificationHelper.ShowConfirmDialog(
                UpdateLocalizedText(AppResources.HttpErrorMessages_UnauthorizedRequest_Message),
                UpdateLocalizedText(AppResources.HttpErrorMessages_UnauthorizedRequest_Title),
                "",
                null,
                null, null, null);

            return true;
        }

        private bool BadRequest(string arg)
        {
            _rgNotificationHelper.ShowConfirmDialog(
                UpdateLocalizedText(AppResources.HttpErrorMessages_BadRequest_Message),
                UpdateLocalizedText(AppResources.HttpErrorMessages_BadRequest_Title),
                "",
                null,
                null, null, null);

            return true;
        }

        private bool InternalServerError(string arg)
        {
            _rgNotificationHelper.ShowConfirmDialog(
                UpdateLocalizedText(AppResources.HttpErrorMessages_InternalServerError_Message),
                UpdateLocalizedText(AppResources.HttpErrorMessages_InternalServerError_Title),
                "",
                null,
                null, null, null);

            return true;
        }

        private bool HttpRequestError(string arg)
        {
            _rgNotificationHelper.ShowConfirmDialog(
                UpdateLocalizedText(AppResources.HttpErrorMessages_HttpRequestError_Message),
                UpdateLocalizedText(AppResources.HttpErrorMessages_HttpRequestError_Title),
                "",
                null,
                null, null, null);

            return true;
        }

        /// <summary>
        /// Used whenever a network step is about to start while the device is offline.
        /// </summary>
        private void ShowNoInternetConnection()
        {
            _rgNotificationHelper.ShowConfirmDialog(
                UpdateLocalizedText(AppResources.HttpErrorMessages_ShowNoInternetConnection_Message),
                UpdateLocalizedText(AppResources.HttpErrorMessages_ShowNoInternetConnection_Title),
                "",
                null,
                null, null, null);
        }

        /// <summary>
        /// isRunDeviceSelected is not read here because HiCategorySelectionViewModel has already
        /// written it to IsRunDevice. The brand is therefore set from that flag before the acoustic
        /// instructions open.
        /// </summary>
        private void OnHiCategorySelected(object sender, bool isRunDeviceSelected)
        {
            SetAppBrandBasedOnRunMode();
            AcousticConnectionInstructionViewModel acousticConnectionInstructionViewModel =
                BasicLocator.CurrentBasic.Resolve<AcousticConnectionInstructionViewModel>();
            _navigationServiceManager.NavigateTo(acousticConnectionInstructionViewModel);

        }

        /// <summary>
        /// Forwards to the pairing manager, which reads the run-device mode itself.
        /// </summary>
        private void SetAppBrandBasedOnRunMode()
        {
            _draladexPairingManager.SetAppBrandBasedOnRunMode();
        }

        #endregion
    }
}
