/*
 * Records tracking events for the firmware update flow. The remind-me-later and after-API-call
 * events take the LocalSystem together with the target FirmwareUpdate. The go-back and
 * go-to-updater events take only the FirmwareUpdateNavigationParameters.
 */
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.FirmwareUpdateNotification.Abstractions;

public interface IFirmwareUpdateTrackingService
{
    Task TrackRemindMeLater(LocalSystem localSystem, FirmwareUpdate targetPackage);

    Task TrackGoBackOnNotificationPage(FirmwareUpdateNavigationParameters navigationParameters);

    Task TrackGoToUpdaterApp(FirmwareUpdateNavigationParameters navigationParameters);

    Task TrackFirmwareAfterApiCall(LocalSystem localSystem, FirmwareUpdate targetPackage);
}
