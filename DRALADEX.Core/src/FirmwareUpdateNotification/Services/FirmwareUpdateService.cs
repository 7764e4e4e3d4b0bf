/*
 * Decides whether the remote firmware source may be asked for updates and, when it may, returns
 * the best match wrapped in a FirmwareUpdateSuggestion. CheckUpdateAvailability first runs a chain
 * of guard checks, and any failing check yields a suggestion with a null update. Only after all
 * the checks pass does it fetch the available updates and hand them to IFirmwareUpdateFilter,
 * which picks the match.
 */
using Component.Contracts;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.FirmwareUpdateNotification.Services;

public class FirmwareUpdateService : IFirmwareUpdateService
{
    /// <summary>
    /// Minimum gap between API checks, measured against the stored FwNotificationDate.
    /// </summary>
    private static readonly TimeSpan ApiCheckCoolDown = TimeSpan.FromDays(14);

    private readonly IFirmwareUpdateFilter _firmwareUpdateFilter;
    private readonly IRemoteFirmwareService _remoteFirmwareService;
    private readonly IUpdateAlertService _updateAlertService;
    private readonly IConfigurationService _configurationService;
    private readonly IApiCallGuardrailFacade _apiCallGuardrailFacade;
    private readonly IDateTimeProvider _dateTimeProvider;
    private readonly ITaskService _taskService;
    private readonly ILogger<FirmwareUpdateService> _logger;
    private readonly IHearingSystemSettingsService _hearingSystemSettingsService;

    public FirmwareUpdateService(IFirmwareUpdateFilter firmwareUpdateFilter, IRemoteFirmwareService remoteFirmwareService, IUpdateAlertService updateAlertService,
        IConfigurationService configurationService, IApiCallGuardrailFacade apiCallGuardrailFacade, IDateTimeProvider dateTimeProvider, ITaskService taskService, ILogger<FirmwareUpdateService> logger,
        IHearingSystemSettingsService hearingSystemSettingsService)
    {
        _firmwareUpdateFilter = firmwareUpdateFilter;
        _remoteFirmwareService = remoteFirmwareService;
        _updateAlertService = updateAlertService;
        _configurationService = configurationService;
        _apiCallGuardrailFacade = apiCallGuardrailFacade;
        _dateTimeProvider = dateTimeProvider;
        _taskService = taskService;
        _logger = logger;
        _hearingSystemSettingsService = hearingSystemSettingsService;
    }

    public async Task<FirmwareUpdateSuggestion> CheckUpdateAvailability()
    {
        _logger.LogInformation("Checking if a firmware update is available");

        if (!await CanCheckApiForUpdates())
        {
            return new FirmwareUpdateSuggestion(null);
        }

        var matchingUpdate = await GetMatchingFirmwareUpdateFromApi();

        return new FirmwareUpdateSuggestion(matchingUpdate);
    }

    /// <summary>
    /// The checks run in a fixed order and stop at the first failure. Only the cool-down and
    /// non-BLE failures also hide the update notification; the CROS/BiCROS, internet and connection
    /// failures leave the notification as it is.
    /// </summary>
    private async Task<bool> CanCheckApiForUpdates()
    {
        if (await _hearingSystemSettingsService.IsCrosBiCrosHI())
        {
            _logger.LogInformation("Hearing aids are CrosBiCrosHI, hence not checking if update is available");
            return false;
        }

        if (!await HasApiCheckCoolDownExpired())
        {
            _logger.LogInformation("Recently checked for updates, no need to check now");
            _updateAlertService.HideUpdateNotification();
            return false;
        }

        if (!_apiCallGuardrailFacade.IsBlePairingType())
        {
            _logger.LogInformation("Pairing type is not BLE, hence firmware update notification not available");
            _updateAlertService.HideUpdateNotification();
            return false;
        }

        if (!await _apiCallGuardrailFacade.IsInternetConnected())
        {
            _logger.LogInformation("No internet connection, hence firmware update notification not available");
            return false;
        }

        if (!_apiCallGuardrailFacade.AreHearingAidsConnected())
        {
            _logger.LogInformation("Hearing aids are not connected, hence not checking if update is available");
            return false;
        }

        // After all checks pass, waits one second, converted here to 1000 ms, before reporting
        // that the API may be called.
        await _taskService.Delay((int)TimeSpan.FromSeconds(1).TotalMilliseconds);
        return true;
    }

    /// <summary>
    /// The stored date is only read here, never written. The cool-down counts as expired only when
    /// strictly more than 14 days have passed, so a check made 10 days ago or exactly 14 days ago
    /// both give false.
    /// </summary>
    private async Task<bool> HasApiCheckCoolDownExpired()
    {
        var lastApiCall = await _configurationService.GetConfiguration<DateTime>(ConfigurationKeys.FwNotificationDate);
        var timeSinceLastApiCall = _dateTimeProvider.Now - lastApiCall;
        var shouldCheckApi = timeSinceLastApiCall > ApiCheckCoolDown;

        _logger.LogDebug("Last API check was performed at {LastApiCall}. Should API be called again: {ShouldCheckApi}", timeSinceLastApiCall, shouldCheckApi);

        return shouldCheckApi;
    }

    /// <summary>
    /// The filter receives the raw list and may return null, which CheckUpdateAvailability wraps
    /// unchanged.
    /// </summary>
    private async Task<FirmwareUpdate?> GetMatchingFirmwareUpdateFromApi()
    {
        var availableUpdates = await _remoteFirmwareService.GetAvailableUpdates();
        return await _firmwareUpdateFilter.GetMatchingFirmwareUpdate(availableUpdates);
    }
}
