/*
 * Shows the firmware update banner and handles its two buttons. ShowUpdateNotification stores the
 * target package and loads the local system, and it shows the localized banner only when that load
 * succeeds, with RemindMeLater and OnLearnHow as callbacks. Both callbacks read the stored package
 * and local system and record the current time under the notification-date configuration key. One
 * then reports the remind-later choice to the tracking service, and the other opens the firmware
 * update screen with the current and target versions.
 */
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Navigation.Contracts;
using Component.Contracts;
using Component.RemoteControl.Services;
using Microsoft.Extensions.Logging;
using static BleWrapper.Core.TaskExtensions;

namespace DRALADEX.Core.FirmwareUpdateNotification.Services
{
    /// <summary>
    /// Service responsible for displaying and handling the fw update banner.
    /// </summary>
    public class UpdateAlertService : IUpdateAlertService
    {
        private readonly IBannerAlertService _bannerAlertService;
        private readonly ILocalizationService _localizationService;
        private readonly IFirmwareUpdateTrackingService _updateTrackingService;
        private readonly INavigationService _navigationService;
        private readonly ILocalSystemService _localSystemService;
        private readonly ILogger<UpdateAlertService> _logger;
        private readonly IDateTimeProvider _dateTimeProvider;
        private readonly IConfigurationService _configurationService;

        /// <summary>
        /// Set by ShowUpdateNotification and read later by the banner callbacks; a newer call
        /// replaces them, so callbacks from an earlier banner see the newest values.
        /// </summary>
        private FirmwareUpdate? _targetPackage;
        private LocalSystem? _localSystem;

        public UpdateAlertService(IBannerAlertService bannerAlertService,
            ILocalizationService localizationService,
            IFirmwareUpdateTrackingService updateTrackingService,
            INavigationService navigationService,
            ILocalSystemService localSystemService,
            ILogger<UpdateAlertService> logger,
            IConfigurationService configurationService,
            IDateTimeProvider dateTimeProvider)
        {
            _bannerAlertService = bannerAlertService;
            _localizationService = localizationService;
            _updateTrackingService = updateTrackingService;
            _navigationService = navigationService;
            _localSystemService = localSystemService;
            _logger = logger;
            _configurationService = configurationService;
            _dateTimeProvider = dateTimeProvider;
        }

        public Task ShowUpdateNotification(FirmwareUpdate targetPackage)
        {
            // Stored before the async work starts so the callbacks registered afterwards can read
            // it.
            _targetPackage = targetPackage;
            return ShowUpdateNotification();
        }

        private async Task ShowUpdateNotification()
        {
            _logger.LogInformation("Displaying firmware update notification");

            _localSystem = await _localSystemService.GetLocalSystem();
            // The callbacks dereference _localSystem with the null-forgiving operator, so the
            // banner is shown only after it is known to be non-null.
            if (_localSystem == null)
            {
                _logger.LogError("Missing local information, cannot display firmware update banner");
                return;
            }

            string message = _localizationService.GetLocalizedString(LocalizationKeys.FirmwareUpdateNotificationMessage);
            string learnHow = _localizationService.GetLocalizedString(LocalizationKeys.FirmwareUpdateNotificationLearnHow);
            string remindMeLater = _localizationService.GetLocalizedString(LocalizationKeys.FirmwareUpdateNotification_RemindLater);

            _bannerAlertService.ShowBannerAlert(message, learnHow, remindMeLater, RemindMeLater, OnLearnHow);
        }

        private void RemindMeLater()
        {
            _logger.LogInformation("Firmware Notification: Firmware notification remind me later button clicked");
            // Both buttons store the click time under the same key, so either choice updates it.
            _configurationService.SetConfiguration(ConfigurationKeys.FwNotificationDate, _dateTimeProvider.Now);
            // Not awaited: the tracking call runs in the background and the handler returns at
            // once.
            _updateTrackingService.TrackRemindMeLater(_localSystem!, _targetPackage!).AsFireAndForget();
        }

        private void OnLearnHow()
        {
            _logger.LogInformation("Firmware Notification: Firmware notification learn how clicked");
            // FirmwareTargetVersion is nullable on the model; this line relies on the shown
            // package carrying a target version.
            FirmwareUpdateNavigationParameters navigationParameters =
                new FirmwareUpdateNavigationParameters(_localSystem!, _targetPackage!.FirmwareTargetVersion!);

            _configurationService.SetConfiguration(ConfigurationKeys.FwNotificationDate, _dateTimeProvider.Now);
            // The returned task is not awaited, so the handler returns before navigation
            // completes.
            _navigationService.NavigateAsync(DraladexViewPaths.FirmwareUpdateNotificationScreen, navigationParameters);
        }

        public void HideUpdateNotification()
        {
            _bannerAlertService.HideBannerAlert();
        }
    }
}
