/*
 * Signs the app in with a six-digit telecare code typed into two entry fields. SetOkButtonState
 * enables the OK button from the combined text. OK runs GetAuthToken, which sends the code with
 * device, token and app details, stores the returned tokens and credentials, fetches hearing
 * product and device data, and hands them to TelecareSetupHelper before navigating on. Failed HTTP
 * results go through a table from result state to a dialog method, and each of those methods also
 * sets the message sent to the tracking service. A hidden gesture of six taps opens a chooser that
 * switches the backend environment.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using FoundationUI.Core.Notifications;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Extensions;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Backend;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Widgets;
using DRALADEX.Core.Views;
using DRALADEX.Core.Views.CustomControls;
using DRALADEX.Core.Models.WebService;
using System.Threading.Tasks;
using System.Globalization;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.BusinessLayer.HttpManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.ViewModels
{
    /// <summary>
    /// Telecare code setup view model.
    /// </summary>
    public class TelecareCodeSetupViewModel : BaseViewModel, INotificationSupport
    {
        /// <summary>
        /// Number of taps on MultipleTapCommand needed to open the backend chooser. The count has
        /// no time window, so taps spread over any period add up.
        /// </summary>
        private const int _numberOfTaps = 6;
        /// <summary>
        /// Required length of the combined left and right entry text.
        /// </summary>
        private const int _connectionCodeLength = 6;
        private readonly IAlertService _alertService;
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly AppStatus _appStatus;
        private readonly IBackendUrlService _backendUrlService;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IConfigurationManager _configurationManager;
        private readonly IConnectivityManager _connectivityManager;
        private readonly IHiConfigurationRepository _hiConfigurationRepository;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly ITelecareConnectionRepository _telecareConnectionRepository;
        private readonly TelecareSetupHelper _telecareSetupHelper;
        private readonly ITrackingService _trackingService;
        private readonly INotificationTokens _notificationTokens;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly PermissionViewModelUtility _permissionUtility;
        private readonly IUserCredentialLocalDataManager _userCredentialManager;
        private readonly IUiThreadProvider _uiThreadProvider;
        private readonly IRgNotificationHelper _rgNotificationHelper;

        private int _backendSelectionTaps;
        /// <summary>
        /// Event tag and messages passed to the tracking service in LogEventToAppCenter.
        /// </summary>
        private readonly string _appcenterEventTag = "Telecare Connection Code";
        private readonly string _loginSuccessful = "User login successful";
        private readonly string _invalidTeleCareCodeMessage = "Invalid TeleCare Code";
        private readonly string _badRequestMessage = "Bad Request";
        private readonly string _serverErrorMessage = "Server Error";
        private readonly string _errorMessage = "Error";

        /// <summary>
        /// Filled once in the constructor by SetupHttpErrorCodeFunctions and read by
        /// InvokeHttpErrorCallback.
        /// </summary>
        private IDictionary<HttpOperationResultState, Action> _httpErrorCodePointer;
        /// <summary>
        /// Set to the success message when the connection succeeds and overwritten by the dialog
        /// methods. Because it is a field, it keeps its value from one attempt to the next until
        /// something sets it again.
        /// </summary>
        private string _httpErrorMessage = null;
        private NotificationViewModel _notificationViewModel;

        private bool _okButtonEnabled;
        /// <summary>
        /// Password sent with the code and later stored with the server-generated user name by
        /// SaveResponseData. The request details must therefore be built before the response is
        /// saved.
        /// </summary>
        private string _preferredPassword;
        private string _leftEntryText;
        private string _rightEntryText;

        /// <summary>
        /// Assigned from outside. It is dereferenced inside GetAuthToken's try block, so if it is
        /// still null there the exception is caught, logged and answered with the generic error
        /// dialog.
        /// </summary>
        public INativeActivityIndicator NativeActivityIndicator
        {
            get; set;
        }

        public string HeaderText
        {
            get
            {
                return UpdateLocalizedText(AppResources.TelecareCodeSetup_TitleText);
            }
        }

        public string LeftEntryText
        {
            get
            {
                return _leftEntryText;
            }

            set
            {
                SetValue(ref _leftEntryText, value);
            }
        }

        public string RightEntryText
        {
            get
            {
                return _rightEntryText;
            }

            set
            {
                SetValue(ref _rightEntryText, value);
            }
        }

        public bool OkButtonEnabled
        {
            get { return _okButtonEnabled; }
            set
            {
                SetValue(ref _okButtonEnabled, value);
            }
        }

        public ICommand OkCommand
        {
            get; private set;
        }

        public ICommand MultipleTapCommand
        {
            get; private set;
        }

        public NotificationViewModel NotificationViewModel
        {
            get
            {
                return _notificationViewModel;
            }
            set
            {
                SetValue(ref _notificationViewModel, value);
            }
        }

        public TelecareCodeSetupViewModel(ICommandFactoryService commandFactoryService, NavigationServiceManager navigationServiceManager, IConfigurationManager configurationManager, IConnectivityManager connectivityManager, IUserCredentialLocalDataManager userCredentialManager, IHiConfigurationRepository hiConfigurationRepository, IBackendUrlService backendUrlService, AppStatus appStatus, ITelecareConnectionRepository telecareConnectionRepository, TelecareSetupHelper telecareSetupHelper, IAlertService alertService, IAppLaunchManager appLaunchManager, ITrackingService trackingService, INotificationTokens notificationTokens, IFoundationConfigurationManager foundationConfigurationManager, PermissionViewModelUtility permissionUtility, IUiThreadProvider uiThreadProvider, IRgNotificationHelper rgNotificationHelper)
        {
            _navigationServiceManager = navigationServiceManager;
            _configurationManager = configurationManager;
            _connectivityManager = connectivityManager;
            _userCredentialManager = userCredentialManager;
            _commandFactoryService = commandFactoryService;
            _hiConfigurationRepository = hiConfigurationRepository;
            _backendUrlService = backendUrlService;
            _appStatus = appStatus;
            _telecareConnectionRepository = telecareConnectionRepository;
            _telecareSetupHelper = telecareSetupHelper;
            _alertService = alertService;
            _appLaunchManager = appLaunchManager;
            _trackingService = trackingService;
            _notificationTokens = notificationTokens;
            _foundationConfigurationManager = foundationConfigurationManager;
            _permissionUtility = permissionUtility;
            _uiThreadProvider = uiThreadProvider;
            _rgNotificationHelper = rgNotificationHelper;
            // SetOkButtonState runs before InitializeCommands, so OkButtonEnabled already holds
            // its computed value (false, since both entries are still null) when it is passed to
            // the command factory.
            SetOkButtonState();
            InitializeCommands();
            SetupHttpErrorCodeFunctions();
        }

        private void InitializeCommands()
        {
            OkCommand = _commandFactoryService.Create(async () => await OnOkButtonClicked().ConfigureAwait(false), OkButtonEnabled);
            MultipleTapCommand = _commandFactoryService.Create(OnBackendSelection);
        }

        private void OnBackendSelection()
        {
            // Example: taps one to five only count, the sixth opens the chooser and resets the
            // counter, and the seventh counts as one again.
            _backendSelectionTaps++;

            if (_backendSelectionTaps == _numberOfTaps)
            {
                InitializeBackendConfiguration();
                _backendSelectionTaps = 0;
            }
        }

        private void InitializeBackendConfiguration()
        {
            // The chooser reports the tapped position, and the callback turns it into an enum by
            // parsing the number as text. This list's order must therefore match
            // BackendConfiguration's numeric values.
            var backEndChoices = new List<string>
            {
                BackendConfiguration.Dev.ToString(),
                BackendConfiguration.Staging.ToString(),
                BackendConfiguration.Production.ToString(),
                BackendConfiguration.UserDefined.ToString()
            };

            var environmentText = UpdateLocalizedText(AppResources.TelecareCodeSetup_BackendType);

            _rgNotificationHelper.ShowActionAlert(backEndChoices, index =>
            {
                // Enum.TryParse accepts a numeric string: position 2 becomes "2" and then the
                // member whose value is 2. The return value is ignored, and a failed parse leaves
                // backendConfig at its default value.
                Enum.TryParse(index.ToString(), out BackendConfiguration backendConfig);
                _backendUrlService.BackendConfig = backendConfig;

                // Only the user-defined choice needs a second prompt for the URL; the other
                // choices end here after setting BackendConfig.
                if (backendConfig.Equals(BackendConfiguration.UserDefined))
                {
                    HandleUserDefinedBackendConfig();
                }
            }, environmentText);
        }

        private void HandleUserDefinedBackendConfig()
        {
            var input = UpdateLocalizedText(AppResources.TelecareCodeSetup_CustomBackend);
            var alertTitle = UpdateLocalizedText(AppResources.TelecareCodeSetup_CustomAlertTitle);
            var buttonDone = UpdateLocalizedText(AppResources.Done);

            _rgNotificationHelper.ShowInputAlert(input, alertTitle, buttonDone, (environmentAsString) =>
            {
                // Null or empty input keeps the previous UserDefinedBackendUrl and is only logged.
                // BackendConfig has already been set to UserDefined by this point.
                if (!string.IsNullOrEmpty(environmentAsString))
                {
                    _backendUrlService.UserDefinedBackendUrl = environmentAsString;
                }
                else
                {
                    Log.Message("User defined URL is empty");
                }
            });
        }

        /// <summary>
        /// Example: "123" and "456" join to "123456", which parses and has length 6, so the button
        /// is enabled. "123" and "45 " trim to "12345" and stay disabled. Null entries append
        /// nothing, so the check then sees an empty string.
        /// </summary>
        public void SetOkButtonState()
        {
            var telecareCode = GetTelecareCode().Trim();

            OkButtonEnabled = int.TryParse(telecareCode, out _) && telecareCode.Length == _connectionCodeLength;
        }

        private Task OnOkButtonClicked()
        {
            return GetAuthToken();
        }

        /// <summary>
        /// Sign-in flow: connectivity check, permissions, connect with the code, save tokens and
        /// credentials, fetch product data, fetch device data, then navigate. A failure at any step
        /// shows the dialog for that step's result and stops the flow. Exceptions are logged,
        /// the loading view is dismissed if it was shown, and the generic error dialog appears.
        /// </summary>
        private async Task GetAuthToken()
        {
            // Records whether the loading view went up, so the catch block dismisses it only in
            // that case. An exception raised earlier, such as during the permission request, finds
            // it not shown.
            var loadingViewShown = false;
            try
            {
                // The offline case returns before the loading view and before LogEventToAppCenter,
                // so nothing is tracked for it.
                if (!_connectivityManager.IsInternetConnected())
                {
                    ShowNoInternetConnection();
                    return;
                }

                // Android also asks for storage; iOS gets only the common Bluetooth and microphone
                // pair.
                IList<PermissionType> permissionsType;

                if (MobilePlatform.iOS == _foundationConfigurationManager.AppPlatform)
                {
                    permissionsType = GetIosPermissionTypes();
                }
                else
                {
                    permissionsType = GetAndroidPermissionTypes();
                }

                await _permissionUtility.RequestPermissions(permissionsType);

                // On iOS the native indicator gets its page and text before it is shown.
                if (ElviRioData.ApplicationPlatform == MobilePlatform.iOS)
                {
                    NativeActivityIndicator.InitializePage(new ActivityIndicatorPage(),
                            UpdateLocalizedText(AppResources.TelecareCodeSetup_AuthTokeAlertText));
                }

                NativeActivityIndicator.ShowLoadingView(UpdateLocalizedText(AppResources.TelecareCodeSetup_AuthTokeAlertText));
                loadingViewShown = true;

                // Building the details also generates a fresh _preferredPassword and writes the
                // app branding type to the configuration manager, so each OK press sends a new
                // password.
                var connectionWrapper = await _telecareConnectionRepository.ConnectAsync(GetTelecareCodeDetails());

                if (connectionWrapper.ResultState == HttpOperationResultState.Ok)
                {
                    // Set before the two fetches so that a failure there can replace it, through
                    // the dialog methods, before the event is logged.
                    _httpErrorMessage = _loginSuccessful;
                    // Tokens and credentials are saved as soon as the connection succeeds and
                    // before the two data fetches, so they stay stored even if a fetch fails
                    // afterwards.
                    SaveResponseData(connectionWrapper.ConnectionResponse);

                    SaveNotificationTokens();

                    var hearingProductDataWrapper = await _hiConfigurationRepository.GetHearingProductData();

                    if (hearingProductDataWrapper.ResultState == HttpOperationResultState.Ok)
                    {
                        var hearingDeviceDataWrapper = await _hiConfigurationRepository.GetHearingDeviceData();

                        if (HttpOperationResultState.Ok == hearingDeviceDataWrapper.ResultState)
                        {
                            // Default slider values are applied to the programs before the list is
                            // stored in AppStatus and passed to ApplyHearingProductDataSettings.
                            RtProgramExtns.SetDefaultSliderValues(hearingDeviceDataWrapper.HearingDevicePrograms);
                            _appStatus.telecareProgramList = hearingDeviceDataWrapper.HearingDevicePrograms;
                            _telecareSetupHelper.ApplyHearingProductDataSettings(hearingProductDataWrapper, hearingDeviceDataWrapper);
                            // Each branch dismisses the loading view itself before navigating or
                            // showing its dialog.
                            NativeActivityIndicator.DismissLoadingView();
                            await NavigateToTelecarePairingScreen().ConfigureAwait(false);
                        }
                        else
                        {
                            NativeActivityIndicator.DismissLoadingView();
                            InvokeHttpErrorCallback(hearingDeviceDataWrapper.ResultState);
                        }
                    }
                    else
                    {
                        NativeActivityIndicator.DismissLoadingView();
                        InvokeHttpErrorCallback(hearingProductDataWrapper.ResultState);
                    }
                }
                else
                {
                    NativeActivityIndicator.DismissLoadingView();
                    InvokeHttpErrorCallback(connectionWrapper.ResultState);
                }

                // Runs after all three branches and reports the connection's result state, not
                // that of the later fetches. If the connection is Ok but device data returns
                // InternalServerError, the tag is sent with "Server Error" and "Ok".
                LogEventToAppCenter(connectionWrapper);
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                if (loadingViewShown)
                {
                    NativeActivityIndicator.DismissLoadingView();
                }
                // Shows the generic error dialog, which also sets _httpErrorMessage; this path
                // skips LogEventToAppCenter, so nothing is tracked.
                HttpRequestError();
            }
        }

        /// <summary>
        /// Builds on a fresh list from GetCommonPermissionTypes, so adding Storage leaves the iOS
        /// list unchanged.
        /// </summary>
        private IList<PermissionType> GetAndroidPermissionTypes()
        {
            var coreList = GetCommonPermissionTypes();
            coreList.Add(PermissionType.Storage);
            return coreList;
        }

        private IList<PermissionType> GetIosPermissionTypes()
        {
            return GetCommonPermissionTypes();
        }

        private IList<PermissionType> GetCommonPermissionTypes()
        {
            return new List<PermissionType>() { PermissionType.Bluetooth, PermissionType.Microphone };
        }

        /// <summary>
        /// Any state without its own entry falls back to the Redirection handler, which is the
        /// generic HttpRequestError dialog. The table must keep a Redirection key, or this lookup
        /// throws KeyNotFoundException.
        /// </summary>
        private void InvokeHttpErrorCallback(HttpOperationResultState resultState)
        {
            var action = _httpErrorCodePointer.ContainsKey(resultState)
               ? _httpErrorCodePointer[resultState]
               : _httpErrorCodePointer[HttpOperationResultState.Redirection];

            action.Invoke();
        }

        private void LogEventToAppCenter(TelecareConnectionWrapper telecareConnectionWrapper)
        {
            // Sends the fixed tag, the last message set and the connection result state as text.
            _trackingService.LogResponseMessageWithResult(_appcenterEventTag, _httpErrorMessage, telecareConnectionWrapper.ResultState.ToString());
        }

        private void SaveResponseData(ConnectionResponse connectionResponse)
        {
            // The two managers are checked for null separately, so tokens and credentials are
            // saved independently of each other.
            if (_configurationManager != null)
            {
                _configurationManager.AuthToken = connectionResponse.AuthToken;
                _configurationManager.RefreshToken = connectionResponse.RefreshToken;
                // Expiry times are absolute UTC moments: ExpiresIn of 3600 received at 10:00 UTC
                // gives 11:00 UTC. The refresh token's expiry is computed the same way from its
                // own lifetime.
                _configurationManager.ExpiryDate = DateTime.Now.ToUniversalTime().AddSeconds(connectionResponse.ExpiresIn);
                _configurationManager.InstallationId = connectionResponse.InstallationId;
                _configurationManager.RefreshTokenExpiryDate = DateTime.Now.ToUniversalTime().AddSeconds(connectionResponse.RefreshTokenExpiresIn);
            }

            if (_userCredentialManager != null)
            {
                // The user name comes from the server response, and the password is the value this
                // view model generated and sent.
                var credentials = new UserCredentials
                {
                    UserName = connectionResponse.GeneratedUsername,
                    Password = _preferredPassword
                };

                _userCredentialManager.SaveUserCredential(credentials);
            }
        }

        private void SaveNotificationTokens()
        {
            // Only non-null tokens are copied, so a stored token is not cleared when the fresh one
            // is missing. GetTelecareCodeDetails uses these stored tokens as its fallback.
            if (_notificationTokens.DeviceToken != null)
            {
                _configurationManager.DeviceToken = _notificationTokens.DeviceToken;
            }
            if (_notificationTokens.VoipToken != null)
            {
                _configurationManager.VoipToken = _notificationTokens.VoipToken;
            }
        }

        private async Task NavigateToTelecarePairingScreen()
        {
            // The helper decides the route. The home screen takes precedence over the setup
            // selection screen, which takes precedence over the returned view model. If none
            // applies, no navigation happens.
            var (baseViewModel, shouldNavigateToHomeScreen, programCountZero) = await _telecareSetupHelper.GetTelecarePairingFlowInitialViewModel();

            if (shouldNavigateToHomeScreen)
            {
                await _appLaunchManager.NavigateToHomeScreen().ConfigureAwait(false);
            }
            else if (programCountZero)
            {
                // This route goes through the UI thread provider; the other two call navigation
                // directly.
                _uiThreadProvider.ExecuteOnUiThread(() => _appLaunchManager.NavigateToSetupSelectionScreen());
            }
            else if (baseViewModel != null)
            {
                _navigationServiceManager.NavigateTo(baseViewModel, new BaseNavigationArgs() { RemovePreviousPageFromNavigationStack = true });
            }
        }

        private string GetTelecareCode()
        {
            // Joins the two entries untrimmed. A null entry adds nothing, so two nulls give an
            // empty string.
            var telecareCode = new StringBuilder();
            telecareCode.Append(LeftEntryText);
            telecareCode.Append(RightEntryText);
            return telecareCode.ToString();
        }

        private TelecareCode GetTelecareCodeDetails()
        {
            // Resolved through the locator on each call, to read the app version and OS details.
            var applicationUtils = BasicLocator.CurrentBasic.CreateInstance<ApplicationUtilsBase>();
            var telecareCode = new TelecareCode
            {
                ConnectionCode = GetTelecareCode()
            };
            telecareCode.DeviceToken = _notificationTokens.DeviceToken ?? _configurationManager.DeviceToken;
            telecareCode.VoipToken = _notificationTokens.VoipToken ?? _configurationManager.VoipToken;
            telecareCode.AppVersion = applicationUtils.GetAppVersion();
            // For example, an OS name of "Android" is sent as "ANDROID".
            telecareCode.OsType = applicationUtils.GetOsName().ToUpperInvariant();
            telecareCode.OsVersion = applicationUtils.GetOsVersion();
            // Sends the current culture's name, such as "en-US".
            telecareCode.Locale = CultureInfo.CurrentCulture.Name;
            // Side effect: each time the details are built, the configuration manager's branding
            // type is rewritten from the app brand.
            _configurationManager.AppBrandingType = Convert.ToString(_foundationConfigurationManager.AppBrand);
            telecareCode.AppBrandingType = _configurationManager.AppRecord.ToString();
            telecareCode.DeviceTimeZone = _telecareSetupHelper.GetDeviceTimeZone();

            // A new GUID string on every call. It is kept in the field so SaveResponseData stores
            // the same value once the response arrives.
            _preferredPassword = Guid.NewGuid().ToString();
            telecareCode.PreferredPassword = _preferredPassword;
            telecareCode.BrandDisplayId = _telecareSetupHelper.GetTelecareSharedBrandDisplayIds();

            return telecareCode;
        }

        private void SetupHttpErrorCodeFunctions()
        {
            // Six states map to five dialog methods, with Redirection and None sharing the generic
            // error dialog. Ok has no entry because the callback is invoked only for failed
            // results.
            _httpErrorCodePointer = new Dictionary<HttpOperationResultState, Action>
            {
                { HttpOperationResultState.Unauthorized, UnauthorizedRequest },
                { HttpOperationResultState.BadRequest, BadRequest },
                { HttpOperationResultState.InternalServerError, InternalServerError },
                { HttpOperationResultState.Redirection, HttpRequestError },
                { HttpOperationResultState.Conflict, ConflictError },
                { HttpOperationResultState.None, HttpRequestError }
            };
        }

        private void UnauthorizedRequest()
        {
            // This is the only dialog that passes an explicit okText. It also records the
            // invalid-code message for tracking.
            _rgNotificationHelper.ShowConfirmDialog(title: UpdateLocalizedText(AppResources.HttpErrorMessages_UnauthorizedRequest_Message),
                                                    description: UpdateLocalizedText(AppResources.HttpErrorMessages_UnauthorizedRequest_Title),
                                                    link: string.Empty, okText: UpdateLocalizedText(AppResources.Ok));
            _httpErrorMessage = _invalidTeleCareCodeMessage;
        }

        private void BadRequest()
        {
            _rgNotificationHelper.ShowConfirmDialog(title: UpdateLocalizedText(AppResources.HttpErrorMessages_BadRequest_Message),
                                                    description: UpdateLocalizedText(AppResources.HttpErrorMessages_BadRequest_Title), link: string.Empty);
            _httpErrorMessage = _badRequestMessage;
        }

        private void InternalServerError()
        {
            _rgNotificationHelper.ShowConfirmDialog(title: UpdateLocalizedText(AppResources.HttpErrorMessages_InternalServerError_Message),
                                                    description: UpdateLocalizedText(AppResources.HttpErrorMessages_InternalServerError_Title), link: string.Empty);
            _httpErrorMessage = _serverErrorMessage;
        }

        private void HttpRequestError()
        {
            _rgNotificationHelper.ShowConfirmDialog(title: UpdateLocalizedText(AppResources.HttpErrorMessages_HttpRequestError_Message),
                                                    description: UpdateLocalizedText(AppResources.HttpErrorMessages_HttpRequestError_Title), link: string.Empty);
            _httpErrorMessage = _errorMessage;
        }

        private void ConflictError()
        {
            _rgNotificationHelper.ShowConfirmDialog(title: UpdateLocalizedText(AppResources.TelecareCodeSetup_HearingAidsNotSupported_Message),
                                                    description: UpdateLocalizedText(AppResources.TelecareCodeSetup_HearingAidsNotSupported_Title), link: string.Empty);
            // Shows the dialog saying the hearing aids are not supported, but records the generic
            // error message.
            _httpErrorMessage = _errorMessage;
        }

        /// <summary>
        /// Unlike the dialog methods in the table, this one leaves _httpErrorMessage untouched.
        /// </summary>
        private void ShowNoInternetConnection()
        {
            _rgNotificationHelper.ShowConfirmDialog(title: UpdateLocalizedText(AppResources.HttpErrorMessages_ShowNoInternetConnection_Message),
                                                    description: UpdateLocalizedText(AppResources.HttpErrorMessages_ShowNoInternetConnection_Title), link: string.Empty);
        }
    }
}
