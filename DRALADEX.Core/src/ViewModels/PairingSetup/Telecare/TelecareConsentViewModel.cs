/*
 * Runs the telecare consent page reached during pairing setup or from privacy management settings.
 * On accept, it reads the stored telecare consent and asks the user only when it is not already
 * accepted. It then makes sure device tokens exist and either opens the practice info page or
 * hands over to the connection options service. The cancel command, the back button and a declined
 * prompt all share one decline routine. That routine stores the refusal, sets the configuration
 * flag that hides the telecare screen, and navigates according to the privacy-management flag
 * taken from the navigation payload.
 */
using Component.Command;
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Consent.Abstraction.Services;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using Component.Core.Navigation;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Telecare.Interfaces;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Navigation.Contracts;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.ViewModels.PairingSetup.Telecare
{
    using AppStatus = DRALADEX.Core.Services.Utilities.AppStatus;
    using PairingType = Component.Contracts.Models.PairingType;

    /// <summary>
    /// The only mutable state besides the two commands and the description text is the
    /// privacy-management flag, which both the decline path and the connection path read.
    /// </summary>
    public sealed class TelecareConsentViewModel : BaseViewModel
    {
        /// <summary>
        /// Its current setup type decides whether a successful token check first looks up practice
        /// information or goes straight to the connection options service.
        /// </summary>
        private readonly AppStatus _appStatus;
        private readonly INavigationService _navigationService;
        private readonly IPlatformService _platformService;
        private readonly IInternetConnectivityWatchdog _internetConnectivityWatchdog;
        private readonly INotificationHelper _notificationHelper;
        private readonly ILocalizationService _localizationService;
        private readonly IPracticeInfoService _practiceInfoService;
        private readonly IUserInterfaceService _userInterfaceService;
        private readonly IConnectionOptionsDecisionService _connectionOptionsDecisionService;
        private readonly IConfigurationService _configurationService;
        /// <summary>
        /// Every consent read, prompt and update here uses the same telecare toggle-feature key, so
        /// status checks and the recorded decline refer to one entry.
        /// </summary>
        private readonly IConsentService _consentService;

        public TelecareConsentViewModel(
            AppStatus appStatus,
            INavigationService navigationService,
            IPlatformService platformService,
            IInternetConnectivityWatchdog internetConnectivityWatchdog,
            INotificationHelper notificationHelper,
            ILocalizationService localizationService,
            IPracticeInfoService practiceInfoService,
            IUserInterfaceService userInterfaceService,
            IConnectionOptionsDecisionService connectionOptionsDecisionService,
            IConfigurationService configurationService,
            IConsentService consentService)
        {
            _navigationService = navigationService;
            _platformService = platformService;
            _internetConnectivityWatchdog = internetConnectivityWatchdog;
            _notificationHelper = notificationHelper;
            _localizationService = localizationService;
            _appStatus = appStatus;
            _practiceInfoService = practiceInfoService;
            _userInterfaceService = userInterfaceService;
            _connectionOptionsDecisionService = connectionOptionsDecisionService;
            _configurationService = configurationService;
            _consentService = consentService;

            // The four entries share one image; their content strings are looked up once here,
            // while the text properties below look up their strings on every read.
            OnboardingEntries = new ObservableCollection<OnboardingEntry>
            {
                new OnboardingEntry
                {
                    Image = "Oval.png",
                    Content = _localizationService.GetLocalizedString(LocalizationKeys.TeleCareConsentPageChatText)
                },
                new OnboardingEntry
                {
                    Image = "Oval.png",
                    Content = _localizationService.GetLocalizedString(LocalizationKeys.TeleCareConsentPageAudioVideoText)
                },
                new OnboardingEntry
                {
                    Image = "Oval.png",
                    Content = _localizationService.GetLocalizedString(LocalizationKeys.TeleCareConsentPageRemoteFittingText)
                },
                new OnboardingEntry
                {
                    Image = "Oval.png",
                    Content = _localizationService.GetLocalizedString(LocalizationKeys.TeleCareConsentPageHearingLessonsText)
                },
            };

            // The commands only wrap delegates at this point, so no service call runs before the
            // description text is built.
            this.InitializeCommands();
            this.UpdateTelecareConsentText();
        }

        /// <summary>
        /// Assigned in InitializeCommands during construction; the public setter lets the reference
        /// be replaced later.
        /// </summary>
        public ICommand SetupWithTeleCareCommand { get; set; }

        public ICommand CancelTeleCareCommand { get; set; }
        
        public ObservableCollection<OnboardingEntry> OnboardingEntries { get; }
        
        /// <summary>
        /// Expression-bodied like the other text properties, so each read asks the localization
        /// service again.
        /// </summary>
        public string CancelTelecareBtnText => _localizationService.GetLocalizedString(LocalizationKeys.CancelTelecareButtonText);

        public string TeleCareConsentPageHeader => _localizationService.GetLocalizedString(LocalizationKeys.TeleCareConsentPageHeader);

        public string TeleCareConsentNavigationPageHeader =>
            _localizationService.GetLocalizedString(LocalizationKeys.TelecareSetupNavHeaderText);

        /// <summary>
        /// Set once in the constructor from a localized template and the app name; no change
        /// notification is raised.
        /// </summary>
        public string TeleCareConsentPageFeatureDescription { get; set; }

        public string TeleCareConsentPageConsentText => _localizationService.GetLocalizedString(LocalizationKeys.TeleCareConsentPageConsent);

        public string SetupTelecareButtonText => _localizationService.GetLocalizedString(LocalizationKeys.SetUpTelecareButtonText);

        /// <summary>
        /// Defaults to false, so a page opened without a bool payload declines to the home root and
        /// passes false to the connection service.
        /// </summary>
        public bool IsRequestFromPrivacyManagementSettings { get; set; }

        /// <inheritdoc cref="BaseViewModel.OnNavigatedTo"/>
        public override async Task OnNavigatedTo(INavigationParameters parameters)
        {
            // With null parameters or no bool payload the flag keeps whatever value it already
            // holds.
            if (parameters != null
                && parameters.TryGetPayload(out bool isFromPrivacyManagementSettings))
            {
                IsRequestFromPrivacyManagementSettings = isFromPrivacyManagementSettings;
            }

            // The flag is set before the base handler runs, so it is ready before any command can
            // use it.
            await base.OnNavigatedTo(parameters);
        }

        /// <summary>
        /// Overrides the device's Back button to decline the telecare consent and leave the setup.
        /// </summary>
        /// <returns><see langword="true"/> for marking the event as handled.</returns>
        public override bool? OnBackButtonPressed()
        {
            // Fire-and-forget like the code page: the back press is handled at once and errors in
            // the decline task are not observed.
            DeclineConsentAndNavigateToWorkflowStartingPage()
                .ConfigureAwait(false);

            return true;
        }

        private void InitializeCommands()
        {
            // Unlike the cancel command, the setup continuation is not bound to the captured
            // context, but the decline and connection steps it reaches mostly await with the
            // default context capture.
            SetupWithTeleCareCommand = new AsyncCommand(async _ =>
            {
                await this.OnSetupWithTeleCareCommandClicked().ConfigureAwait(false);
            });

            CancelTeleCareCommand = new AsyncCommand(async _ =>
            {
                await OnCancelTeleCareCommand();
            });
        }

        /// <summary>
        /// Also reached when the consent prompt returns Declined, so a refusal in the prompt leaves
        /// the page the same way as the cancel button.
        /// </summary>
        private async Task OnCancelTeleCareCommand()
        {
            await DeclineConsentAndNavigateToWorkflowStartingPage();
        }

        private async Task OnSetupWithTeleCareCommandClicked()
        {
            var consentStatus = await _consentService.GetConsentStatus(Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.Telecare);
            // An existing acceptance skips the consent prompt; otherwise the user is asked, and
            // only an explicit accept or decline acts. Any other result leaves the user on this
            // page.
            if (consentStatus != ConsentStatus.Accepted)
            {
                var result = await _consentService
                .ForceRequestConsentFromUser(Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.Telecare);

                // Example: a stored status other than Accepted with the prompt answering Accepted
                // leads to the token check; answering Declined stores Declined again and leaves
                // the page.
                if (result == ConsentStatus.Accepted)
                {
                    await RequestTelecareConnection();
                }
                else if (result == ConsentStatus.Declined)
                {
                    await OnCancelTeleCareCommand();
                }
            }
            else
            {
                await RequestTelecareConnection();
            }
        }

        private async Task DeclineConsentAndNavigateToWorkflowStartingPage()
        {
            // Awaited with the captured context, so the configuration write and navigation that
            // follow continue on that context.
            await _consentService.UpdateConsent(
                    Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.Telecare,
                    ConsentStatus.Declined)
                .ConfigureAwait(true);
            // Consent is persisted as declined before navigating, so every exit through this path
            // records the refusal.
            await _configurationService.SetConfiguration(ConfigurationKeys.ShouldNotShowTelecareScreen, true).ConfigureAwait(true);

            // Settings users go back to the consent switch page; the return stops them from also
            // getting the home page set as root.
            if (IsRequestFromPrivacyManagementSettings)
            {
                await _userInterfaceService.NavigateToConsentSwitchPage();
                return;
            }

            // Setup users get the home page as the new root, so the setup pages cannot be reached
            // with Back.
            await _userInterfaceService.SetHomePageAsRootPage();
        }

        private async Task RequestTelecareConnection()
        {
            // Tokens are generated only when missing; a failed generation stops the flow after the
            // user has seen a dialog.
            bool deviceToken = _platformService.AreTokensGenerated();
            // Tokens that already exist skip the connectivity check and the token request
            // entirely.
            if (!deviceToken)
            {
                deviceToken = await TryGenerateDeviceToken();
            }

            // When tokens are neither present nor requested, nothing further happens and the user
            // stays on this page with the shown dialog.
            if (deviceToken)
            {
                // In case of ZENTANIX App -> follow with Search for PracticeInfo
                if (_appStatus.currentSetupType == PairingType.ViaApp)
                {
                    // Only app-based pairing looks up practice information; every other setup type
                    // goes straight to the connection options service.
                    var practiceInfo = await _practiceInfoService.GetZENTANIXInformation();
                    // A null response, a null model or any state other than OK all fall back to
                    // the same connection call used for other setup types.
                    if (practiceInfo != null &&
                        practiceInfo.Model != null &&
                        practiceInfo.ResultState == Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState.OK)
                    {
                        var parameters = new NavigationParameters();
                        // Despite the key name, this carries the privacy-management flag so the
                        // next page can return to the right place.
                        parameters.Add("IsRequestFromConsentPage", IsRequestFromPrivacyManagementSettings);
                        // The fetched model is handed on so the practice info page can use it
                        // directly.
                        parameters.Add("PracticeInfoModel", practiceInfo.Model);

                        await _navigationService.NavigateAsync(
                            DraladexViewPaths.PracticeInfoPage,
                            parameters);
                    }
                    else
                    {
                        // The privacy-management flag is forwarded so the connection flow can tell
                        // where it was started from.
                        await _connectionOptionsDecisionService
                            .TryEstablishWebCodeConnectionAfterEvaluatingOptions(IsRequestFromPrivacyManagementSettings);
                    }
                }
                else
                {
                    await _connectionOptionsDecisionService
                        .TryEstablishWebCodeConnectionAfterEvaluatingOptions(IsRequestFromPrivacyManagementSettings);
                }
            }
        }

        /// <summary>
        /// Tries to generate the device token if there is internet available and
        /// if there are no tokens (fcm and apn tokens).
        /// </summary>
        /// <returns>Boolean, indicating if the tokens have been generated.</returns>
        private async Task<bool> TryGenerateDeviceToken()
        {
            // Offline: the no-internet dialog is awaited before returning false, so the caller
            // resumes only after the user closes it.
            if (!await _internetConnectivityWatchdog.IsInternetConnected())
            {
                var dialog = _notificationHelper.CreateDialogBuilder()
                    .WithLocalizedMessage(
                        LocalizationKeys.Telecare_NoInternetMessage1)
                    .WithLocalizedMessage2(LocalizationKeys.Telecare_NoInternetMessage2)
                    .WithLocalizedTitle(LocalizationKeys.Telecare_NoInternetTitle)
                    .Build();

                await _notificationHelper.ShowConfirmDialog(dialog);
                return false;
            }

            // The check result carries both a status and a message; when the status is false the
            // message is shown as the alert text.
            var result = _platformService.CanGenerateDeviceToken();
            if (result.Status)
            {
                Log.Message("Get Device Token from NotificationRegistrationService with internet");

                // Success is reported as soon as generation is requested; this method does not
                // wait for the tokens themselves.
                _platformService.GenerateTokens(false);
                return true;
            }

            // The title is localized, but the body is the platform message as returned.
            this.ShowAlert(
                _localizationService.GetLocalizedString(LocalizationKeys.SetupSelectionConnectionErrorTitle),
                result.Message);

            return false;
        }

        /// <summary>
        /// Builds a confirm dialog from plain strings, unlike the no-internet dialog, which uses
        /// localization keys.
        /// </summary>
        private void ShowAlert(string title, string message)
        {
            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithMessage(message)
                .WithTitle(title)
                .Build();
            // Not awaited, so the caller continues and returns false while the dialog is still
            // showing.
            _notificationHelper.ShowConfirmDialog(dialog);
        }

        private void UpdateTelecareConsentText()
        {
            // The localized app name fills argument {0} of the feature description template.
            var name = _localizationService.GetLocalizedString(LocalizationKeys.AppName);

#pragma warning disable CA1863
            // The localized template receives the app name as argument {0}; a missing template
            // yields an empty description rather than an exception.
            TeleCareConsentPageFeatureDescription =
                string.Format(
                    _localizationService.GetLocalizedString(LocalizationKeys.TeleCareConsentPageFeatureDescription)
                    ?? string.Empty,
                    name);
#pragma warning restore CA1863
        }
    }
}
