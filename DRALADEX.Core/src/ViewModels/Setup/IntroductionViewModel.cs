/*
 * Runs the app's first screen, where the sign-in button leads to pairing or home. A tap checks
 * connectivity, then reuses a still-valid stored sign-in or runs the ADB2C authorization. A
 * successful result that carries an account ID saves it with the sign-in time before routing on.
 * Routing goes home when acoustic pairing is done or the remote right-side pairing index is valid,
 * and to the acoustic instructions otherwise. IsBusy is the shared progress flag across these
 * async steps, and each failure ends in a dialog or a log entry. A separate counted-tap gesture
 * opens a backend picker in alpha builds.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Component.ADB2CAuthorization;
using Component.Contracts;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Logger.AppCenter;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Identity.Client;
using DRALADEX.Core.Components;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.ADB2CAuthorization;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Widgets;
using Xamarin.Essentials;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using IAlertService = DRALADEX.Core.ViewModels.Widgets.IAlertService;

namespace DRALADEX.Core.ViewModels.Setup
{
    /// <summary>
    /// Drives the first screen: sign-in, routing to pairing or home, and a hidden backend picker.
    /// </summary>
    public class IntroductionViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IConnectivityManager _connectivityManager;
        private readonly IRgNotificationHelper _rgNotificationHelper;        
        private readonly IAuthorizationService _authorizationService;
        private readonly IAppCenterTracker _appCenterTracker;
        private readonly IConfigurationService _configurationService;
        private readonly IUserAuthenticationService _userAuthenticationService;
        private readonly IFeatureToggleService _featureToggleService;
        private readonly IAlertService _alertService;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IPairingIdService _pairingIdService;
        private readonly IPairingDataService _pairingDataService;
        /// <summary>
        /// Not readonly because the picker callback assigns it; it stays null until a backend is
        /// picked for the first time.
        /// </summary>
        private IBackendConfigurationService _backendConfigurationService;

        private bool isBusy;
        /// <summary>
        /// Lives as long as the view model and counts only taps that pass both gates in
        /// OnBackendSelection.
        /// </summary>
        private int _backendSelectionTaps = 0;
        /// <summary>
        /// Compared with the counter using != rather than &gt;=, which is safe only because the
        /// counter is reset right after it reaches this value.
        /// </summary>
        private const int NumberOfTaps = 6;

        public ICommand SignUpCommand { get; private set; }
        public ICommand MultipleTapCommand { get; private set; }

        /// <summary>
        /// Set true for the interactive sign-in and for the pairing-index lookup, and set back to
        /// false on the paths that end that work, so the view can block input meanwhile.
        /// </summary>
        public bool IsBusy { get => isBusy; set { SetValue(ref isBusy, value); } }

        public IntroductionViewModel(ICommandFactoryService commandFactoryService,
                                    NavigationServiceManager navigationServiceManager,
                                    IConnectivityManager connectivityManager,
                                    IRgNotificationHelper rgNotificationHelper,
                                    IAppCenterTracker appCenterTracker,
                                    IConfigurationService configurationService,
                                    IUserAuthenticationService userAuthenticationService,
                                    IFeatureToggleService featureToggleService,
                                    IAlertService alertService,
                                    IFoundationConfigurationManager foundationConfigurationManager,
                                    IAppLaunchManager appLaunchManager,
                                    IPairingIdService pairingIdService,
                                    IPairingDataService pairingDataService)
        {
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            _connectivityManager = connectivityManager;
            _rgNotificationHelper = rgNotificationHelper;
            _appCenterTracker = appCenterTracker;
            _configurationService = configurationService;
            _userAuthenticationService = userAuthenticationService;
            _featureToggleService = featureToggleService;
            _alertService = alertService;
            _foundationConfigurationManager = foundationConfigurationManager;
            _appLaunchManager = appLaunchManager;
            _pairingIdService = pairingIdService;
            _pairingDataService = pairingDataService;
            // The authorization service is taken from the component container, not from the
            // constructor arguments.
            _authorizationService = ComponentsStartup.ServiceProvider.GetService<IAuthorizationService>();

            // Runs last, after every field is assigned, because the command handlers use those
            // services.
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            SignUpCommand = _commandFactoryService.Create(SignUpCommandClicked);
            MultipleTapCommand = _commandFactoryService.Create(OnBackendSelection);
        }

        /// <summary>
        /// Hidden gesture: only alpha builds with the login toggle on count taps toward the backend
        /// picker.
        /// </summary>
        private void OnBackendSelection()
        {
            if (!ElviRioData.IsAlphaBuild)
            {
                return;
            }

            if (!_featureToggleService.GetToggleFeatures().VibeLogin)
            {
                return;
            }

            _backendSelectionTaps++;
            // The picker opens on exactly the sixth tap, and the counter then starts again from
            // zero.
            if (_backendSelectionTaps != NumberOfTaps)
            {
                return;
            }

            InitializeBackendConfiguration();
            _backendSelectionTaps = 0;
        }

        private void InitializeBackendConfiguration()
        {
            var dropDownItems = new List<string>
            {
                BackendConfiguration.FitAPP.ToString(),
                BackendConfiguration.VibeAPP.ToString()
            };

            // The callback gets the position of the chosen item in dropDownItems. The last
            // argument passes localized backend-type text to the alert.
            _rgNotificationHelper.ShowActionAlert(dropDownItems, index =>
            {
                // The chosen position is parsed as an enum value, so the list order must match the
                // enum's numeric order; a failed parse leaves the default value.
                Enum.TryParse(index.ToString(), out BackendConfiguration selectedBackendConfiguration);
                // Resolved at selection time, after the backend has been chosen.
                _backendConfigurationService = ComponentsStartup.ServiceProvider.GetService<IBackendConfigurationService>();
                // The change is applied to the live service first and then persisted under
                // BackendConfiguration. For example, picking the second entry gives index 1, "1"
                // parses to the enum member with value 1, and that member is both applied and
                // stored.
                _backendConfigurationService.ChangeBackendConfiguration(selectedBackendConfiguration);
                _configurationService.SetConfiguration(ConfigurationKeys.BackendConfiguration, selectedBackendConfiguration);
                Log.Message($"Component.ADB2CAuthorization backend configuration changed to :=> {selectedBackendConfiguration}");
                _alertService.CreateAlert($"Selected configuration is {selectedBackendConfiguration}");

            }, UpdateLocalizedText(AppResources.TelecareCodeSetup_BackendType));
        }

        /// <summary>
        /// Offline users go to the retry screen; a still-valid stored sign-in skips the sign-in
        /// prompt.
        /// </summary>
        private async void SignUpCommandClicked()
        {
            // The connectivity check comes first, so an offline tap never validates the stored
            // token or starts authorization.
            if (_connectivityManager.IsInternetConnected())
            {
                // Validate ADB2C access token on sign in button clicked.
                if (await _userAuthenticationService.IsUserInfoValid())
                {
                    // A valid stored sign-in skips authorization entirely, so IsBusy is not raised
                    // here until NavigateToNextScreen needs the pairing lookup.
                    await NavigateToNextScreen();
                }
                else
                {
                    await AuthenticateUserWithAdb2C();
                }
            }
            else
            {
                NavigateToNoInternetScreen();
            }
        }

        private void NavigateToNoInternetScreen()
        {
            var viewModel = BasicLocator.CurrentBasic.Resolve<NoInternetPageViewModel>();
            _navigationServiceManager.NavigateTo(viewModel);
        }

        private async Task AuthenticateUserWithAdb2C()
        {
            try
            {
                // Raised before the interactive authorization call, which can take as long as the
                // user needs to sign in.
                IsBusy = true;

                Log.Message("Requesting authorization");

                // Make ADB2C authentication call to process results, update local db and navigate to post login screen
                var result = await _authorizationService.GetAuthorizationResultAsync(App.UiParent);
                // App.UiParent is passed to the authorization service, and the result may be null,
                // which ProcessResult handles as a failure.
                await ProcessResult(result);
            }
            catch (MsalClientException msClientException)
            {
                // This path only clears the busy flag and logs. Unlike the general catch below, it
                // shows no error dialog.
                IsBusy = false;
                LogExceptionDetails(msClientException, "Adb2c MsalClientException message", "Adb2c MsalClientException StackTrace", "MsalClientException");
            }
            catch (Exception ex)
            {
                // Any other failure also shows the authentication error dialog.
                HandleInvalidResult();
                // The dialog is started before logging, and HandleInvalidResult does not wait for
                // it to close.
                LogExceptionDetails(ex, "Adb2c authorization message", "Adb2c authorization StackTrace", "Authentication failed due to exception");
            }
        }

        private async Task ProcessResult(AuthenticationResult result)
        {
            // A null result counts as a failed sign-in and shows the error dialog.
            if (result == null)
            {
                Log.Message("Authentication failed as results are empty");
                HandleInvalidResult();
            }
            else
            {
                Log.Message("Authentication Successful");
                await ValidateAndProcessAccountInformation(result);
            }
        }

        private async Task ValidateAndProcessAccountInformation(AuthenticationResult result)
        {
            // Without a home account identifier the sign-in is treated as failed, even with a
            // token.
            string accountId = result.Account?.HomeAccountId?.Identifier.ToString() ?? string.Empty;

            // For example, when result.Account is null the chain yields null, the ?? turns it into
            // an empty string, and the else branch reports a failed sign-in.
            if (!string.IsNullOrEmpty(accountId))
            {
                Log.Message("ADB2C authorization Account ID " + accountId);
                Log.Message("ADB2C authorization Access token received");

                // The account ID and sign-in time are saved before leaving the screen, so later
                // launches can reuse them.
                await _configurationService.SetConfiguration(ConfigurationKeys.Adb2CUserAccountId, accountId);
                // The time is stored in UTC, so it does not depend on the device's time zone.
                await _configurationService.SetConfiguration(ConfigurationKeys.Adb2CUserSignedInDate, DateTime.UtcNow);

                // Cleared before routing. NavigateToNextScreen may raise it again for the
                // pairing-index lookup.
                IsBusy = false;
                await NavigateToNextScreen();
            }
            else
            {
                Log.Message("Authentication failed as account id is empty");
                HandleInvalidResult();
            }
        }

        private async Task NavigateToNextScreen()
        {
            // When acoustic pairing is already done, the pairing ID is flagged to sync later and
            // the user goes straight home.
            if (_foundationConfigurationManager.IsAcousticPairingDone)
            {
                Log.Message("Setting the flag required to sync the pairing id to true");
                // The sync flag is stored before navigating home, so it is already saved when the
                // home screen starts.
                await _configurationService.SetConfiguration(ConfigurationKeys.IsPairingIdSyncRequired, true);

                Log.Message("Navigating to home screen post login as the pairing is done");
                NavigateToHomeScreen();
                return;
            }

            // The busy flag covers the remote pairing-index lookup.
            IsBusy = true;

            Log.Message("Navigating based on the pairing id as the pairing is not yet done");
            await NavigateToNextScreenBasedOnPairingId();

            IsBusy = false;
        }

        private async Task NavigateToNextScreenBasedOnPairingId()
        {
            try
            {
                // Any exception from the index fetch or from address generation falls to the catch
                // below and shows the sync error.
                var pairingIndex = await _pairingIdService.GetPairingIndex();

                // Both side indices are turned into byte addresses before the validity check, even
                // though only the right index decides the route.
                var leftPairingAddress = _pairingIdService.GeneratePairingAddressWithPairingIndex(pairingIndex.LeftPairingIndex);
                var rightPairingAddress = _pairingIdService.GeneratePairingAddressWithPairingIndex(pairingIndex.RightPairingIndex);

                // Only a valid right-side index counts as pairing done in the portal; both
                // addresses are then saved.
                if (_pairingIdService.IsPairingIndexValid(pairingIndex.RightPairingIndex))
                {
                    Log.Message("Navigating to Home screen as the HI's are already paired in the easy fit portal.");
                    // Both addresses go to the database before navigating, so the home screen can
                    // use the stored pairing data.
                    SaveConfigurationsIntoDb(leftPairingAddress, rightPairingAddress);
                    NavigateToHomeScreen();
                    return;
                }
                Log.Message("Navigating to acoustic instruction screen post login as the pairing is not yet done");
                // Reached when the right-side index is not valid, so the user is sent to pair
                // acoustically.
                NavigateToAcousticInstructionScreen();
            }
            catch (Exception exception)
            {
                Log.Message("Caught exception while getting the pairing id.");
                Log.Exception(exception);
                // IsBusy is not cleared here. The caller clears it after this method returns.
                ShowSyncErrorMessage();
            }
        }

        private void SaveConfigurationsIntoDb(byte leftPairingAddress, byte rightPairingAddress)
        {
            Log.Message("Saving the configurations into the DB to navigate directly to home screen.");
            // The pairing data service receives the left and right addresses in that order.
            _pairingDataService.SaveInformationInDb(leftPairingAddress, rightPairingAddress);
        }

        /// <summary>
        /// Home navigation is left to the app launch manager, which is used by both the
        /// pairing-done route and the portal-paired route.
        /// </summary>
        private void NavigateToHomeScreen() => _appLaunchManager.NavigateToHomeScreen();

        /// <summary>
        /// Clears the busy flag before showing the error so the screen is usable again.
        /// </summary>
        private void HandleInvalidResult()
        {
            IsBusy = false;

            // To fix code sonar warning on awaited async
            ShowAuthenticationError().FireAndForgetSafeAsync();
        }

        private void NavigateToAcousticInstructionScreen()
        {
            var viewModel = BasicLocator.CurrentBasic.Resolve<AcousticConnectionInstructionViewModel>();
            _navigationServiceManager.NavigateTo(viewModel);
        }

        /// <summary>
        /// Uses the request-error message with the internal-server-error title. Callers go through
        /// HandleInvalidResult, which does not await it.
        /// </summary>
        private async Task ShowAuthenticationError() => await _rgNotificationHelper
            .ShowConfirmDialog(
                UpdateLocalizedText(AppResources.HttpErrorMessages_HttpRequestError_Message),
                UpdateLocalizedText(AppResources.HttpErrorMessages_InternalServerError_Title));

        /// <summary>
        /// Not awaited, so the method returns before the dialog closes. It passes a fixed string
        /// argument and a localized OK label to the helper.
        /// </summary>
        private void ShowSyncErrorMessage() => _rgNotificationHelper.ShowConfirmDialog(UpdateLocalizedText(AppResources.HttpErrorMessages_HttpRequestError_Message), UpdateLocalizedText(AppResources.HttpErrorMessages_HttpRequestError_Title), "Torronix_warning", UpdateLocalizedText(AppResources.Ok));

        /// <summary>
        /// Used only by the two catch blocks in AuthenticateUserWithAdb2C, which pass their own tag
        /// names and log prefix.
        /// </summary>
        private void LogExceptionDetails(System.Exception exception,
                                         string messageTag,
                                         string stackTraceTag,
                                         string logMessage)
        {
            // Message and stack trace go to the tracker as invariant-culture properties under the
            // caller's tags.
            _appCenterTracker.TrackHandledException(exception, new System.Collections.Generic.Dictionary<string, string>
            {
                {
                    messageTag,
                    exception.Message.ToString(System.Globalization.CultureInfo.InvariantCulture)
                },
                {
                    stackTraceTag,
                    exception.StackTrace.ToString(System.Globalization.CultureInfo.InvariantCulture)
                }
            });
            // The same exception also goes to the local log with the caller's prefix, for example
            // "MsalClientException : <message>", followed by the full exception.
            Log.Message($"{logMessage} : {exception.Message}");
            Log.Exception(exception);
        }
    }
}
