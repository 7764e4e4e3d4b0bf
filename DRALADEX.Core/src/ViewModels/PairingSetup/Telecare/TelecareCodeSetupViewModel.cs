/*
 * Collects a six-digit telecare code split across two text entries, enables the OK command only
 * when the joined code is a six-character integer, and hands it to the entry-point service as a
 * code-based connection strategy. Declining, via the skip command or the back button, records a
 * declined telecare consent and a flag to stop showing this screen. It then either returns to the
 * consent switch page or makes the home page the root. The flag chosen in OnNavigatedTo decides
 * which. A hidden gesture counts taps and, on every sixth, offers a picker that switches the
 * backend environment.
 */
namespace DRALADEX.Core.ViewModels.PairingSetup.Telecare
{
    using Component.Command;
    using Component.Consent.Abstraction;
    using Component.Consent.Abstraction.Enum;
    using Component.Consent.Abstraction.Services;
    using Component.Contracts;
    using Component.Contracts.Commands;
    using Component.Contracts.Models;
    using Component.Core.Navigation;
    using DRALADEX.Core.Localization;
    using DRALADEX.Core.Services.Backend;
    using DRALADEX.Core.Services.Helpers;
    using DRALADEX.Core.Services.Notifications;
    using DRALADEX.Core.Services.Telecare.Connection;
    using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
    using DRALADEX.Core.Services.Utilities;
    using DRALADEX.Navigation.Contracts;
    using System;
    using System.Linq;
    using System.Text;
    using System.Threading.Tasks;
    using DRALADEX.Core.EnumTypes;
    using DRALADEX.Core.Interfaces.Native;

    /// <summary>
    /// Represents the code setup tab of the Pairing greeting page until receiving
    /// code as input from the user.
    /// </summary>
    public class TelecareCodeSetupViewModel : BaseViewModel
    {
        /// <summary>
        /// Taps needed on the hidden gesture before the environment picker appears.
        /// </summary>
        private const int NumberOfTaps = 6;
        /// <summary>
        /// Exact character count the trimmed, joined code must have for the OK command to be
        /// enabled.
        /// </summary>
        private const int ConnectionCodeLength = 6;

        private readonly IBackendUrlService _backendUrlService;
        private readonly INotificationHelper _notificationHelper;
        private readonly ILocalizationService _localizationService;
        private readonly IEntryPointService _establishConnectionService;
        private readonly ISpecificServiceFactory _specificServiceFactory;
        private readonly ITelecareLogger _telecareLogger;
        private readonly IUiThreadService _uiThreadService;
        private readonly ISetHomepageHelperService _setHomepageHelperService;
        private readonly IConfigurationService _configurationService;
        private readonly IUserInterfaceService _userInterfaceService;
        private readonly IConsentService _consentService;

        /// <summary>
        /// Running tap count, reset to zero each time the picker is shown.
        /// </summary>
        private int _backendSelectionTaps;
        private bool _okButtonEnabled;
        private string _leftEntryText;
        private string _rightEntryText;

        /// <summary>
        /// Initializes a new instance of the <see cref="TelecareCodeSetupViewModel"/> class.
        /// </summary>
        public TelecareCodeSetupViewModel(
            IBackendUrlService backendUrlService,
            INotificationHelper notificationHelper,
            ILocalizationService localizationService,
            IEntryPointService establishConnectionService,
            ISpecificServiceFactory specificServiceFactory,
            ITelecareLogger telecareLogger,
            IUiThreadService uiThreadService,
            ISetHomepageHelperService setHomepageHelperService,
            IConfigurationService configurationService,
            IUserInterfaceService userInterfaceService,
            IConsentService consentService)
        {
            _backendUrlService = backendUrlService;
            _notificationHelper = notificationHelper;
            _localizationService = localizationService;
            _establishConnectionService = establishConnectionService;
            _specificServiceFactory = specificServiceFactory;
            _telecareLogger = telecareLogger;
            _uiThreadService = uiThreadService;
            _setHomepageHelperService = setHomepageHelperService;
            // Runs while both entry texts are still null, which join to an empty string, so the OK
            // button starts disabled.
            this.SetOkButtonState();
            this.InitializeCommands();
            _configurationService = configurationService;
            _userInterfaceService = userInterfaceService;
            _consentService = consentService;
        }

        /// <summary>
        /// Gets or sets native activity indicator.
        /// </summary>
        public INativeActivityIndicator NativeActivityIndicator { get; set; }

        public string HeaderText => _localizationService.GetLocalizedString(LocalizationKeys.TelecareCodeSetupTitleText);

        public string SkipTelecareBtnText => _localizationService.GetLocalizedString(LocalizationKeys.CancelTeleCareBtn);

        /// <inheritdoc cref="LeftEntryText"/>
        public string LeftEntryText
        {
            get => _leftEntryText;
            set => this.SetValue(ref _leftEntryText, value);
        }

        /// <inheritdoc cref="RightEntryText"/>
        public string RightEntryText
        {
            get => _rightEntryText;
            set => this.SetValue(ref _rightEntryText, value);
        }

        /// <inheritdoc cref="OkButtonEnabled"/>
        public bool OkButtonEnabled
        {
            get => _okButtonEnabled;
            set => this.SetValue(ref _okButtonEnabled, value);
        }

        /// <summary>
        /// Gets the okay button command.
        /// </summary>
        public ICommand OkCommand { get; private set; }

        /// <summary>
        /// Gets the back pairing button command.
        /// </summary>
        public ICommand SkipTelecareConnectionCommand { get; private set; }

        /// <inheritdoc cref="MultipleTapCommand"/>
        public ICommand MultipleTapCommand { get; private set; }

        /// <summary>
        /// Stays false unless a bool payload arrives on navigation, and selects the destination
        /// after declining.
        /// </summary>
        protected internal bool IsRequestFromPrivacyManagementSettings { get; set; }

        /// <inheritdoc cref="BaseViewModel.OnBackButtonPressed"/>
        public override bool? OnBackButtonPressed()
        {
            // The decline is started but not awaited, so true is returned at once while the
            // consent update and navigation continue.
            DeclineConsentAndNavigateToWorkflowStartingPage()
                .ConfigureAwait(false);

            return true;
        }

        public override async Task OnNavigatedTo(INavigationParameters parameters)
        {
            // Without a bool payload the flag keeps its current value.
            if (parameters != null
                && parameters.TryGetPayload(out bool isFromPrivacyManagementSettings))
            {
                IsRequestFromPrivacyManagementSettings = isFromPrivacyManagementSettings;
            }

            await base.OnNavigatedTo(parameters);
        }

        private async Task OnOkButtonClicked()
        {
            // Any failure is only logged and not rethrown. This includes a factory result that is
            // not a WebCodeStrategy, a null strategy, or an error from Start.
            try
            {
                var connectionWay = (WebCodeStrategy?)
                    _specificServiceFactory.CreateService(TelecareConnectionWay.ViaCode);
                // The raw joined entries are used, not the trimmed value checked by
                // SetOkButtonState.
                connectionWay.WebCode = GetTelecareCode();

                await _establishConnectionService.Start(connectionWay!, IsRequestFromPrivacyManagementSettings);
            }
            catch (Exception ex)
            {
                _telecareLogger.LogExceptionWhenStartingTelecareConnection(TelecareConnectionWay.ViaCode, ex);
            }
        }

        private async Task OnSkipTeleCareConnectionClicked()
        {
            await DeclineConsentAndNavigateToWorkflowStartingPage();
        }

        private async Task DeclineConsentAndNavigateToWorkflowStartingPage()
        {
            // Consent is declined before the skip flag is written. If either call throws, the
            // later steps and the navigation do not run.
            await _consentService
                .UpdateConsent(
                    Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys.Telecare,
                    ConsentStatus.Declined)
                .ConfigureAwait(true);
            await _configurationService.SetConfiguration(ConfigurationKeys.ShouldNotShowTelecareScreen, true).ConfigureAwait(true);

            // Coming from privacy management settings returns the user to the consent switch page
            // instead of resetting the root to the home page.
            if (IsRequestFromPrivacyManagementSettings)
            {
                await _userInterfaceService.NavigateToConsentSwitchPage();
                return;
            }

            SetHomePageAsRootPage();
        }

        private void InitializeCommands()
        {
            // The OK command can execute only while OkButtonEnabled is true, so its availability
            // follows the last SetOkButtonState result.
            OkCommand = new AsyncCommand(
                x => OnOkButtonClicked(),
                _ => OkButtonEnabled);
            MultipleTapCommand = new Command(
                x => OnBackendSelection());
            SkipTelecareConnectionCommand = new AsyncCommand(
                x => OnSkipTeleCareConnectionClicked());
        }

        private void SetHomePageAsRootPage()
        {
            // Replacing the root page is marshalled to the UI thread, whichever thread the decline
            // runs on.
            _uiThreadService.ExecuteOnUiThread(
                () =>
                {
                    _setHomepageHelperService.SetHomePageAsRoot();
                });
        }

        private void OnBackendSelection()
        {
            _backendSelectionTaps++;

            // The picker opens on the sixth tap and the count restarts. Taps 6, 12, 18 and so on
            // each open it.
            if (_backendSelectionTaps == NumberOfTaps)
            {
                InitializeBackendConfiguration();
                _backendSelectionTaps = 0;
            }
        }

        private void InitializeBackendConfiguration()
        {
            // The picker lists the enum's names in the order Enum.GetNames returns them.
            var environments = Enum.GetNames(typeof(Component.Contracts.Models.Environment)).ToList();
            _notificationHelper.ShowActionAlert(
                environments,
                index =>
                {
                    // The selected index is parsed as a numeric string, so an index of 1 yields
                    // the Environment member whose underlying value is 1. If parsing fails, env is
                    // left at the enum's default value and is still assigned.
                    Enum.TryParse(index.ToString(), out Component.Contracts.Models.Environment env);
                    _backendUrlService.Environment = env;
                },
                _localizationService.GetLocalizedString(LocalizationKeys.TelecareCodeSetupBackendType));
        }

        /// <summary>
        /// Sets the ok-button state based on connection code length.
        /// </summary>
        public void SetOkButtonState()
        {
            // Only leading and trailing whitespace is removed, so inner spaces make the integer
            // parse fail.
            var connectionCode = GetTelecareCode().Trim();
            // Both conditions must hold. "123" + "456" gives "123456" and enables the button,
            // "12345" fails on length, and "12a456" fails the parse. Setting the entry texts does
            // not re-run this check by itself.
            OkButtonEnabled = Int32.TryParse(connectionCode, out int _) && connectionCode.Length == ConnectionCodeLength;
        }

        private string GetTelecareCode()
        {
            // A null entry text appends nothing, so a missing half just shortens the result.
            var teleCareCode = new StringBuilder();
            teleCareCode.Append(LeftEntryText);
            teleCareCode.Append(RightEntryText);
            return teleCareCode.ToString();
        }
    }
}
