/*
 * Backs the practice information page shown during telecare setup. It fills the practice name and
 * address from a navigation parameter and offers two choices: connect via serial number, or skip
 * with the skip button or the back button. Connecting hands a ViaSerialNumber strategy to the
 * entry point service, together with a flag that says whether the page was opened from privacy
 * management consent settings. Skipping sets the pairing type to accessory pairing, rejects the
 * telecare consent and sets ShouldNotShowTelecareScreen. It then returns either to the consent
 * switch page or to the home page. The same flag, read from the "IsRequestFromConsentPage"
 * parameter, steers both choices.
 */
using System;
using System.Threading.Tasks;
using Component.Command;
using Component.Consent.Abstraction;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.PracticeInfo;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.Telecare.Connection.Interfaces;
using DRALADEX.Core.Services.Utilities;
using Component.Branding.Abstractions.Constants;
using ToggleFeatureConstantKeys = Component.Branding.Abstractions.Constants.ToggleFeatureConstantKeys;

namespace DRALADEX.Core.ViewModels.Audiologist
{
    using AppStatus = DRALADEX.Core.Services.Utilities.AppStatus;
    using PairingType = Component.Contracts.Models.PairingType;

    public class PracticeInfoViewModel : BaseViewModel
    {
        private readonly ILocalizationService _localizationService;
        private readonly IEntryPointService _entryPointService;
        private readonly ISpecificServiceFactory _specificServiceFactory;
        private readonly ITelecareLogger _telecareLogger;
        private readonly AppStatus _appStatus;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IUserInterfaceService _userInterfaceService;
        private readonly IConfigurationService _configurationService;
        private readonly IConsentService _consentService;

        /// <summary>
        /// These backing fields are filled only by InitializeMembers, so they stay null when no
        /// PracticeInfoModel was passed.
        /// </summary>
        private string _zentanixNameText;
        private string _practiceAddressCompanyText;
        private string _practiceAddressStreetText;
        private string _practiceAddressCityText;

        public PracticeInfoViewModel(ILocalizationService localizationService,
            IEntryPointService entryPointService,
            ISpecificServiceFactory specificServiceFactory,
            ITelecareLogger telecareLogger,
            AppStatus appStatus,
            IFoundationConfigurationManager foundationConfigurationManager,
            IUserInterfaceService userInterfaceService,
            IConfigurationService configurationService,
            IConsentService consentService)
        {
            _localizationService = localizationService;
            _entryPointService = entryPointService;
            _specificServiceFactory = specificServiceFactory;
            _telecareLogger = telecareLogger;
            _appStatus = appStatus;
            _foundationConfigurationManager = foundationConfigurationManager;
            _userInterfaceService = userInterfaceService;
            _consentService = consentService;
            _configurationService = configurationService;

            // Both commands ignore their parameter. Each one just runs the matching handler.
            ConnectViaSerialNumberCommand = new AsyncCommand(_ => OnConnectViaSerialNumberClicked());
            SkipTelecareConnectionCommand = new AsyncCommand(_ => OnSkipTelecareConnectionClicked());
        }

        /// <summary>
        /// These localized texts are looked up on every get and are not cached.
        /// </summary>
        public string PracticeInfoPageHeaderText
        {
            get { return _localizationService.GetLocalizedString(LocalizationKeys.PracticeInfoPageHeader); }
        }

        public string SerialNumberConnectBtnText
        {
            get { return _localizationService.GetLocalizedString(LocalizationKeys.SerialNumberConnectBtn); }
        }

        public string TelecareCodeConnectBtnText
        {
            get { return _localizationService.GetLocalizedString(LocalizationKeys.TeleCareCodeConnectBtn); }
        }

        public string SkipTelecareBtnText
        {
            get { return _localizationService.GetLocalizedString(LocalizationKeys.SkipTeleCareBtn); }
        }

        public string ZENTANIXNameText
        {
            get { return _zentanixNameText; }
            set { SetValue(ref _zentanixNameText, value); }
        }

        public string PracticeAddressCompanyText
        {
            get { return _practiceAddressCompanyText; }
            set { SetValue(ref _practiceAddressCompanyText, value); }
        }

        public string PracticeAddressStreetText
        {
            get { return _practiceAddressStreetText; }
            set { SetValue(ref _practiceAddressStreetText, value); }
        }

        public string PracticeAddressCityText
        {
            get { return _practiceAddressCityText; }
            set { SetValue(ref _practiceAddressCityText, value); }
        }

        public IAsyncCommand ConnectViaSerialNumberCommand { get; protected set; }
        public IAsyncCommand SkipTelecareConnectionCommand { get; protected set; }
        /// <summary>
        /// Defaults to false and is set only when the navigation parameter is present. While false,
        /// skipping goes home, and connecting does not request general consent afterwards.
        /// </summary>
        public bool IsRequestFromPrivacyManagementSettings { get; set; }

        public override async Task OnNavigatedTo(INavigationParameters parameters)
        {
            // Both parameters are optional and checked separately, so one can be present without
            // the other.
            if (parameters != null && parameters.TryGetValue("PracticeInfoModel", out PracticeInfoModel practiceInfoModel))
            {
                InitializeMembers(practiceInfoModel);
            }

            if (parameters != null && parameters.TryGetValue("IsRequestFromConsentPage", out bool isRequestFromConsentPage))
            {
                IsRequestFromPrivacyManagementSettings = isRequestFromConsentPage;
            }

            await base.OnNavigatedTo(parameters);
        }

        /// <summary>
        /// Starts the decline steps without awaiting them and returns true at once, before consent
        /// or navigation has finished.
        /// </summary>
        public override bool? OnBackButtonPressed()
        {
            DeclineConsentAndNavigateToWorkflowStartingPage().ConfigureAwait(false);
            return true;
        }

        protected async Task OnSkipTelecareConnectionClicked()
        {
            await DeclineConsentAndNavigateToWorkflowStartingPage();
        }

        /// <summary>
        /// The catch covers failures from creating the strategy. Start logs its own exceptions
        /// internally.
        /// </summary>
        protected async Task OnConnectViaSerialNumberClicked()
        {
            try
            {
                var connectionWaySpecificStrategy =
                    _specificServiceFactory.CreateService(EnumTypes.TelecareConnectionWay.ViaSerialNumber);

                await _entryPointService.Start(connectionWaySpecificStrategy, IsRequestFromPrivacyManagementSettings);
            }
            catch (Exception exception)
            {
                _telecareLogger.LogExceptionWhenStartingTelecareConnection(
                    EnumTypes.TelecareConnectionWay.ViaSerialNumber, exception);
            }
        }

        /// <summary>
        /// The order is: set the pairing type in app status and in foundation configuration, reject
        /// the telecare consent, write the flag, then navigate. ConfigureAwait(true) resumes each
        /// step on the captured context, so navigation runs there.
        /// </summary>
        private async Task DeclineConsentAndNavigateToWorkflowStartingPage()
        {
            _appStatus.currentSetupType = PairingType.AccessoryPairing;
            _foundationConfigurationManager.PairingType = PairingType.AccessoryPairing;
            await _consentService.UpdateConsent(ToggleFeatureConstantKeys.Telecare, Component.Consent.Abstraction.Enum.ConsentStatus.Rejected).ConfigureAwait(true);
            await _configurationService.SetConfiguration<bool?>(ConfigurationKeys.ShouldNotShowTelecareScreen, true).ConfigureAwait(true);

            // Opened from privacy settings, the user is returned to the consent switch page
            // instead of getting a new root page.
            if(IsRequestFromPrivacyManagementSettings)
            {
                await _userInterfaceService.NavigateToConsentSwitchPage();
                return;
            }

            await _userInterfaceService.SetHomePageAsRootPage();
        }

        private void InitializeMembers(PracticeInfoModel model)
        {
            // C# string concatenation treats null as empty, so a null FirstName with LastName "X"
            // gives " X".
            ZENTANIXNameText = model.FirstName + ' ' + model.LastName;
            PracticeAddressStreetText = model.Street;
            // ZipCode "1234", City "Town" and CountryCode "XX" give "1234 Town, XX".
            PracticeAddressCityText = $"{model.ZipCode} {model.City}, {model.CountryCode}";
            PracticeAddressCompanyText = model.PracticeName;
        }
    }
}
