/*
 * Asks the firmware update service whether newer firmware is available. Only when it is does the
 * alert service show the update notification for the suggested target firmware.
 */
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;

namespace DRALADEX.Core.FirmwareUpdateNotification.Services;

/// <summary>
/// Checks for a firmware update and shows the update banner when one matches the hearing aids.
/// </summary>
public class FirmwareNotificationService : IFirmwareNotificationService
{
    private readonly IFirmwareUpdateService _firmwareUpdateService;
    private readonly IUpdateAlertService _updateAlertService;

    public FirmwareNotificationService(IFirmwareUpdateService firmwareUpdateService, IUpdateAlertService updateAlertService)
    {
        _firmwareUpdateService = firmwareUpdateService;
        _updateAlertService = updateAlertService;
    }

    public async Task ShowNotificationOnAvailableUpdate()
    {
        var suggestion = await _firmwareUpdateService.CheckUpdateAvailability();
        // When no new firmware is reported, nothing is shown and the method simply completes.
        if (suggestion.NewFirmwareAvailable)
        {
            await _updateAlertService.ShowUpdateNotification(suggestion.TargetFirmware);
        }
    }
}
