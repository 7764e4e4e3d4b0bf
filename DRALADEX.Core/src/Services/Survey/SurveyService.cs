namespace DRALADEX.Core.Services.Survey
{
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using Component.Branding.Services;
    using IBrandingService = Component.Branding.Abstractions.IBrandingService;
    using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;
    using Component.Contracts;
    using Component.Branding.Abstractions.Constants;
    using Component.Branding.Abstractions.Enums;
    using DRALADEX.Core.Interfaces.UrlNavigationService;
    using DRALADEX.Core.Localization;
    using DRALADEX.Core.Services.Notifications;
    using DRALADEX.Core.Services.Utilities;

    /// <summary>
    /// This class contains all the methods for survey service.
    /// </summary>
    public class SurveyService : ISurveyService
    {
        private readonly IConfigurationService _configurationService;
        private readonly IUrlNavigationService _urlNavigationService;
        private readonly ILocalizationService _localizationService;
        private readonly INotificationHelper _notificationHelper;
        private readonly IBrandingService _brandingService;

        /// <summary>
        /// Initializes a new instance of the <see cref="SurveyService"/> class.
        /// </summary>
        /// <param name="configurationService">An instance of <see cref="IConfigurationService"/>.</param>
        /// <param name="urlNavigationService">An instance of <see cref="IUrlNavigationService"/>.</param>
        /// <param name="localizationService">An instance of <see cref="ILocalizationService"/>.</param>
        /// <param name="brandingService">An instance of <see cref="IBrandingService"/>.</param>
        /// <param name="notificationHelper">An instance of <see cref="INotificationHelper"/> for show notification.</param>
        public SurveyService(
            IConfigurationService configurationService,
            IUrlNavigationService urlNavigationService,
            ILocalizationService localizationService,
            IBrandingService brandingService,
            INotificationHelper notificationHelper)
        {
            _configurationService = configurationService;
            _urlNavigationService = urlNavigationService;
            _localizationService = localizationService;
            _notificationHelper = notificationHelper;
            _brandingService = brandingService;
        }

        /// <inheritdoc/>
        public async Task ShowSurveyPopUp()
        {
            // The brand name is inserted into both the dialog title and message.
            var localizedBrand = _localizationService.GetLocalizedString(LocalizationKeys.BrandName);
            var selectedDeviceType = await _configurationService.GetConfiguration<OrionDeviceType>(ConfigurationKeys.OrionDeviceType);
            var (isSuccess, urlsDictionary) = await _brandingService.GetMetaDataIfExists<IDictionary<OrionDeviceType, string>>(MetaDataConstantKeys.InitialSurveyUrlList);

            var selectedDeviceUrl = string.Empty;
            if (isSuccess)
            {
                // The URL stays empty when the device type has no survey URL.
                urlsDictionary.TryGetValue(selectedDeviceType, out selectedDeviceUrl);
            }

            // Without a URL for the current device no dialog is shown and the show-survey flag is
            // left unchanged.
            if (!string.IsNullOrEmpty(selectedDeviceUrl))
            {
                var initialSurveyDialog = _notificationHelper.CreateDialogBuilder()
                           .WithLocalizedMessage(LocalizationKeys.SetUpProcessMessage, localizedBrand)
                           .WithLocalizedTitle(LocalizationKeys.HelpImprove, localizedBrand)
                           .WithLocalizedConfirmButtonText(LocalizationKeys.GiveFeedback)
                           .WithLocalizedCancelButtonText(LocalizationKeys.Cancel)
                           .Build();

                // The icon is cleared and no warning icon is asked for, so the dialog shows no header icon.
                initialSurveyDialog.IconName = null;

                initialSurveyDialog.ConfirmAction = async () => { await _urlNavigationService.NavigateToBrowserCustomTab(selectedDeviceUrl); };
                // Cancel also clears the flag; the write after the dialog covers confirm and any
                // other dismissal.
                initialSurveyDialog.CancelAction = async () => { await _configurationService.SetConfiguration(ConfigurationKeys.IsDisplayInitialSurvey, false); };

                await _notificationHelper.ShowConfirmDialog(initialSurveyDialog, false);
                // The flag is cleared after every display, so the survey prompt appears at most
                // once per stored setting.
                await _configurationService.SetConfiguration(ConfigurationKeys.IsDisplayInitialSurvey, false);
            }
        }
    }
}
