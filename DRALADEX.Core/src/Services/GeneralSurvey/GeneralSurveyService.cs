/*
 * Decides when to show a general survey dialog and, if the user accepts it, opens a feedback URL
 * chosen by device type. InitializeSurvey runs only when the branding feature toggle is enabled
 * and the survey is not yet marked completed. It then calls CheckAndShowGeneralSurvey, which seeds
 * a trigger date on the first run or asks CheckSurveyTriggerDateAndCount whether the popup is due.
 * All state persists in configuration: the trigger date, the display count and the completion
 * flag.
 */
namespace DRALADEX.Core.Services.GeneralSurvey
{
    using Component.Branding.Abstractions.Constants;
    using Component.Branding.Abstractions.Enums;
    using DRALADEX.Core.Interfaces.UrlNavigationService;
    using DRALADEX.Core.Localization;
    using DRALADEX.Core.Services.Notifications;
    using DRALADEX.Core.Services.Utilities;
    using System.Collections.Generic;
    using System.Threading.Tasks;
    using System;
    using Component.Contracts.Models;
    using Component.Contracts;
    using Component.Branding.Services;
    using IBrandingService = Component.Branding.Abstractions.IBrandingService;
    using FeatureStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

    public class GeneralSurveyService : IGeneralSurveyService
    {
        private readonly INotificationHelper _notificationHelper;
        private readonly IUrlNavigationService _urlNavigationService;
        private readonly ILocalizationService _localizationService;
        private readonly IBrandingService _brandingService;
        private readonly IConfigurationService _configurationService;
        private readonly IDateTimeProvider _dateTimeProvider;

        /// <summary>
        /// Gap in days between the moments the survey becomes eligible to show.
        /// </summary>
        private const int _numberOfDays = 14;
        /// <summary>
        /// Number of times the popup may be shown before the survey counts as completed.
        /// </summary>
        private const int _maxCount = 2;

        public GeneralSurveyService(INotificationHelper notificationHelper,
            IUrlNavigationService urlNavigationService,
            ILocalizationService localizationService,
            IBrandingService compBrandingService,
            IConfigurationService configurationService,
            IDateTimeProvider dateTimeProvider)
        {
            _notificationHelper = notificationHelper;
            _urlNavigationService = urlNavigationService;
            _localizationService = localizationService;
            _brandingService = compBrandingService;
            _configurationService = configurationService;
            _dateTimeProvider = dateTimeProvider;
        }

        public async Task InitializeSurvey()
        {
            if (await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.GeneralSurvey) == FeatureStatus.Enabled)
            {
                if (!await _configurationService.GetConfiguration<bool>(ConfigurationKeys.IsSurveyCompleted))
                {
                    await CheckAndShowGeneralSurvey();
                }
            }
        }

        public async Task CheckAndShowGeneralSurvey()
        {
            if (await IsFirstTimeOpened())
            {
                // The first run only schedules the survey and shows nothing. For example, first
                // opened on day D, the popup becomes eligible from D+14.
                await _configurationService.SetConfiguration(ConfigurationKeys.SurveyTriggerDate, _dateTimeProvider.UtcNow.Date.AddDays(_numberOfDays));
            }
            else if (await CheckSurveyTriggerDateAndCount())
            {
                await ShowSurveyPopup();
            }
        }

        public async Task<bool> CheckSurveyTriggerDateAndCount()
        {
            var surveyDisplayedCount = await _configurationService.GetConfiguration<int>(ConfigurationKeys.SurveyDisplayedCount);
            // The count is checked first, so once it reaches the limit the method returns false
            // without reading the trigger date.
            if (surveyDisplayedCount < _maxCount)
            {
                var triggerDate = await _configurationService.GetConfiguration<DateTime>(ConfigurationKeys.SurveyTriggerDate);
                var currentDateTime = _dateTimeProvider.UtcNow.Date;
                // A result of zero or less means the trigger date is today or earlier. Both sides
                // are date-only values, so the time of day does not matter.
                if (DateTime.Compare(triggerDate, currentDateTime) <= 0)
                {
                    // The next date and the count are saved before the popup is shown, so a popup
                    // the user dismisses still uses up one display. For example, count 0 becomes 1
                    // with the next date 14 days out; on the second display count 1 becomes 2,
                    // which equals the limit.
                    await _configurationService.SetConfiguration(ConfigurationKeys.SurveyTriggerDate, currentDateTime.Date.AddDays(_numberOfDays));
                    var count = surveyDisplayedCount + 1;
                    await _configurationService.SetConfiguration(ConfigurationKeys.SurveyDisplayedCount, count);

                    if (count == _maxCount)
                    {
                        // Once set, this flag makes InitializeSurvey skip the survey on later
                        // runs.
                        await _configurationService.SetConfiguration(ConfigurationKeys.IsSurveyCompleted, true);
                    }
                    return true;
                }
            }
            return false;
        }

        public async Task<bool> IsFirstTimeOpened()
        {
            var surveyTriggerDate = await _configurationService.GetConfiguration<DateTime>(ConfigurationKeys.SurveyTriggerDate);
            // Any stored date whose year equals that of DateTime.MinValue is treated as never
            // scheduled.
            if (surveyTriggerDate.Year == DateTime.MinValue.Year)
            {
                return true;
            }
            return false;
        }

        public async Task ShowSurveyPopup()
        {

            var dialog = _notificationHelper.CreateDialogBuilder()
                .WithMessage(_localizationService.GetLocalizedString(LocalizationKeys.GeneralSurveyPopupMessage))
                .WithTitle(_localizationService.GetLocalizedString(LocalizationKeys.GeneralSurveyPopupTitle))
                .WithCloseWhenBackgroundIsClicked(false)
                .WithConfirmButtonText(_localizationService.GetLocalizedString(LocalizationKeys.GeneralSurveyPopupGoToSurveyBtn))
                .WithCancelButtonText(_localizationService.GetLocalizedString(LocalizationKeys.GeneralSurveyPopupMaybeLaterBtn))
                .Build();

            // Cancelling leaves the completion flag untouched, so the survey can appear again at
            // the next trigger date until the count limit is reached.
            if (await _notificationHelper.ShowConfirmDialogAndWait(dialog))
            {
                // Completion is saved before navigating, so the survey will not reappear even if
                // opening the URL fails.
                await _configurationService.SetConfiguration(ConfigurationKeys.IsSurveyCompleted, true);
                var url = await GetSelectedDeviceUrl();
                await _urlNavigationService.NavigateToBrowserCustomTab(url);
            }
        }

        public async Task<string> GetSelectedDeviceUrl()
        {
            var selectedDeviceType = await _configurationService.GetConfiguration<OrionDeviceType>(ConfigurationKeys.OrionDeviceType);
            var (_, feedbackUrlList) = await _brandingService.GetMetaDataIfExists<IDictionary<OrionDeviceType, string>>(MetaDataConstantKeys.FeedbackUrlList);
            // The dictionary indexer throws if the stored device type has no URL entry.
            return feedbackUrlList[selectedDeviceType];
        }
    }
}
