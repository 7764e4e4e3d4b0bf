/*
 * Sends firmware update notification events through IFeatureTrackingService, each under the
 * DefaultedToConsent context. Every event records the current left and right firmware versions and
 * the next target version. The user-action events also record which button was clicked, taken from
 * FirmwareUpdateNotificationTrackingMessages. The first three methods report user choices on the
 * notification, while TrackFirmwareAfterApiCall reports what an API check found.
 */
using Component.Consent.Abstraction;
using Component.Consent.Abstraction.Enum;
using Component.Contracts.Models;
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using DRALADEX.Core.Models.DataTracking;

namespace DRALADEX.Core.FirmwareUpdateNotification.Services;

public class FirmwareUpdateTrackingService : IFirmwareUpdateTrackingService
{
    private readonly IFeatureTrackingService _featureTrackingService;

    public FirmwareUpdateTrackingService(IFeatureTrackingService featureTrackingService)
    {
        _featureTrackingService = featureTrackingService;
    }

    /// <summary>
    /// The current versions come from the LocalSystem and the next version from the offered
    /// package's target.
    /// </summary>
    public Task TrackRemindMeLater(LocalSystem localSystem, FirmwareUpdate? targetPackage)
    {
        return _featureTrackingService.TrackEvent(DataTrackingContext.DefaultedToConsent, new DataTrackingEvent(DataTrackingEventType.RemindMeLater)
        {
            { DataTrackingName.FwCurrentLeft, localSystem.LeftFirmwareVersion },
            { DataTrackingName.FwCurrentRight, localSystem.RightFirmwareVersion },
            { DataTrackingName.FwNext, targetPackage.FirmwareTargetVersion },
            { DataTrackingName.BtnClicked, FirmwareUpdateNotificationTrackingMessages.BannerNotificationDismissedRemindMeLater },
        });
    }

    /// <summary>
    /// Shares its event type with TrackGoToUpdaterApp; only the BtnClicked value tells the two
    /// actions apart.
    /// </summary>
    public Task TrackGoBackOnNotificationPage(FirmwareUpdateNavigationParameters navigationParameters)
    {
        return _featureTrackingService.TrackEvent(DataTrackingContext.DefaultedToConsent, new DataTrackingEvent(DataTrackingEventType.FirmwareUpdateNotificationLearnHow)
        {
            { DataTrackingName.FwCurrentLeft, navigationParameters.LeftFirmwareVersion },
            { DataTrackingName.FwCurrentRight, navigationParameters.RightFirmwareVersion },
            { DataTrackingName.FwNext, navigationParameters.TargetVersion },
            { DataTrackingName.BtnClicked, FirmwareUpdateNotificationTrackingMessages.UserClickedLearnMoreAndBackButton },
        });
    }

    public Task TrackGoToUpdaterApp(FirmwareUpdateNavigationParameters navigationParameters)
    {
        return _featureTrackingService.TrackEvent(DataTrackingContext.DefaultedToConsent, new DataTrackingEvent(DataTrackingEventType.FirmwareUpdateNotificationLearnHow)
        {
            { DataTrackingName.FwCurrentLeft, navigationParameters.LeftFirmwareVersion },
            { DataTrackingName.FwCurrentRight, navigationParameters.RightFirmwareVersion },
            { DataTrackingName.FwNext, navigationParameters.TargetVersion },
            { DataTrackingName.BtnClicked, FirmwareUpdateNotificationTrackingMessages.UserClickedLearnMoreAndGoToFwUpdater },
        });
    }

    /// <summary>
    /// Called by the firmware filter after each fetch. When no package supports the brand and
    /// country, FwNext is recorded as null, and this event never carries a button entry.
    /// </summary>
    public Task TrackFirmwareAfterApiCall(LocalSystem localSystem, FirmwareUpdate? targetPackage)
    {
        return _featureTrackingService.TrackEvent(DataTrackingContext.DefaultedToConsent, new DataTrackingEvent(DataTrackingEventType.RetrieveHaFirmwareOnApiCall)
        {
            { DataTrackingName.FwCurrentLeft, localSystem.LeftFirmwareVersion },
            { DataTrackingName.FwCurrentRight, localSystem.RightFirmwareVersion },
            { DataTrackingName.FwNext, targetPackage?.FirmwareTargetVersion }
        });
    }
}
