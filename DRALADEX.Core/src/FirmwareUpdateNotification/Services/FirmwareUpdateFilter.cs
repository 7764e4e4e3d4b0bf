/*
 * Picks the one firmware update that fits the local hearing system, app and phone, or returns null
 * when nothing fits. GetMatchingFirmwareUpdate loads the local system into the _localSystem field
 * and reports a tracking event for the full list. It then narrows the list by platform, brand and
 * country, app version, phone OS version and current hearing aid firmware, and returns null as
 * soon as a step leaves nothing. The filter helpers all read _localSystem, so they give meaningful
 * results only after it is set at the start of each call. Of the updates that remain, the one with
 * the greatest target firmware version is returned.
 */
using Microsoft.Extensions.Logging;
using Microsoft.Maui.Devices;
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;
using DRALADEX.Core.FirmwareUpdateNotification.Models;

namespace DRALADEX.Core.FirmwareUpdateNotification.Services;

public class FirmwareUpdateFilter : IFirmwareUpdateFilter
{
    private readonly ILocalSystemService _localSystemService;
    private readonly IDeviceInfo _deviceInfo;
    private readonly IFirmwareUpdateTrackingService _firmwareUpdateTrackingService;
    private readonly ILogger<FirmwareUpdateFilter> _logger;
    /// <summary>
    /// Overwritten at the start of every GetMatchingFirmwareUpdate call; the null-forgiving default
    /// only holds until then.
    /// </summary>
    private LocalSystem _localSystem = null!;

    public FirmwareUpdateFilter(ILocalSystemService localSystemService, IDeviceInfo deviceInfo, IFirmwareUpdateTrackingService firmwareUpdateTrackingService, ILogger<FirmwareUpdateFilter> logger)
    {
        _localSystemService = localSystemService;
        _deviceInfo = deviceInfo;
        _firmwareUpdateTrackingService = firmwareUpdateTrackingService;
        _logger = logger;
    }

    public async Task<FirmwareUpdate?> GetMatchingFirmwareUpdate(IEnumerable<FirmwareUpdate> allAvailableUpdates)
    {
        _localSystem = await _localSystemService.GetLocalSystem();
        if (_localSystem is null)
        {
            _logger.LogError("Missing information about the local setup, cannot check for firmware updates");
            return null;
        }

        // Materializes the input once so the tracking step and every filter work on the same list
        // without enumerating the source again.
        var availableUpdates = allAvailableUpdates.ToList();
        // Tracking runs on the unfiltered list, before the platform filter, so the reported target
        // can be an update for another platform.
        await TrackFirmwareData(availableUpdates);

        var matchingUpdates = GetUpdatesForPlatform(availableUpdates);

        if (!matchingUpdates.Any())
        {
            return NoMatchingFirmwareUpdates();
        }

        matchingUpdates = GetUpdatesForBrandAndCountry(matchingUpdates);

        if (!matchingUpdates.Any())
        {
            return NoMatchingFirmwareUpdates();
        }

        matchingUpdates = GetUpdatesForAppVersion(matchingUpdates);

        if (!matchingUpdates.Any())
        {
            return NoMatchingFirmwareUpdates();
        }

        matchingUpdates = GetUpdatesForOperatingSystem(matchingUpdates);

        if (!matchingUpdates.Any())
        {
            return NoMatchingFirmwareUpdates();
        }

        matchingUpdates = GetUpdatesForCurrentHearingAidFirmwareVersion(matchingUpdates);
        if (!matchingUpdates.Any())
        {
            return NoMatchingFirmwareUpdates();
        }

        // At least one update is left here, which the Aggregate inside needs, since Aggregate
        // without a seed throws on an empty list.
        return UpdateWithGreatestTargetVersion(matchingUpdates);
    }

    private Task TrackFirmwareData(IEnumerable<FirmwareUpdate> availableUpdates)
    {
        // Takes the first update in list order that supports both the app brand and the fitting
        // country; when there is none, null is passed on to tracking as the target.
        var selectedFirmwareVersion = availableUpdates.FirstOrDefault(x => x.IsAppSupported(_localSystem.AppBrand) && x.IsCountrySupported(_localSystem.FittingCountry));

        if (selectedFirmwareVersion is null)
        {
            _logger.LogWarning("Did not find any firmware that is supported for the brand in the current country");
        }

        return _firmwareUpdateTrackingService.TrackFirmwareAfterApiCall(_localSystem, selectedFirmwareVersion);
    }

    private FirmwareUpdate? NoMatchingFirmwareUpdates()
    {
        _logger.LogInformation("No matching updates available");
        return null;
    }

    private List<FirmwareUpdate> GetUpdatesForPlatform(List<FirmwareUpdate> availableUpdates)
    {
        var updates = availableUpdates.Where(x => x.Platform == _localSystem.HearingAidPlatform).ToList();
        _logger.LogDebug("Updates matching the hearing aid platform: {NumberOfUpdates}", updates.Count);
        return updates;
    }

    private List<FirmwareUpdate> GetUpdatesForBrandAndCountry(List<FirmwareUpdate> availableUpdates)
    {
        var updates = availableUpdates.Where(x => x.IsAppSupported(_localSystem.AppBrand) && x.IsCountrySupported(_localSystem.FittingCountry)).ToList();
        _logger.LogDebug("Updates matching the app brand and country: {NumberOfUpdates}", updates.Count);
        return updates;
    }

    private List<FirmwareUpdate> GetUpdatesForAppVersion(List<FirmwareUpdate> availableUpdates)
    {
        // Keeps updates whose required app version is at or below the installed one: app 2.5.0
        // keeps an update needing 2.4.0 and drops one needing 2.6.0.
        var updates = availableUpdates.Where(x => _localSystem.AppVersion >= x.AppVersion).ToList();
        _logger.LogDebug("Updates matching the app version requirements: {NumberOfUpdates}", updates.Count);
        return updates;
    }

    private List<FirmwareUpdate> GetUpdatesForOperatingSystem(List<FirmwareUpdate> availableUpdates)
    {
        // Version.Build is -1 when only major.minor is known, and a Version with no build compares
        // lower than one with build 0, so without this an OS version of 17.4 would fail a 17.4.0
        // minimum.
        var operatingSystemVersion = new Version(_deviceInfo.Version.Major, _deviceInfo.Version.Minor, _deviceInfo.Version.Build.Equals(-1) ? 0 : _deviceInfo.Version.Build);
        // Only Android and iOS can match; on any other device platform every update is dropped.
        var updates = availableUpdates.Where(x => (_deviceInfo.Platform == DevicePlatform.Android && operatingSystemVersion >= x.AndroidMinVersion)
                                                  || (_deviceInfo.Platform == DevicePlatform.iOS && operatingSystemVersion >= x.IosMinVersion)).ToList();
        _logger.LogDebug("Updates matching the operating system requirements: {NumberOfUpdates}", updates.Count);

        return updates;
    }

    private List<FirmwareUpdate> GetUpdatesForCurrentHearingAidFirmwareVersion(List<FirmwareUpdate> availableUpdates)
    {
        // Keeps updates whose range covers the lowest firmware on the system: at or above the
        // minimum and strictly below the target. With a lowest version of 2.1, an update from 2.0
        // to 3.0 is kept, while one targeting 2.1 is dropped.
        var updates = availableUpdates.Where(x =>
            _localSystem.LowestFirmwareVersion >= x.FirmwareMinVersion &&
            _localSystem.LowestFirmwareVersion < x.FirmwareTargetVersion).ToList();

        _logger.LogDebug("Updates matching the firmware restrictions of the hearing aid: {NumberOfUpdates}", updates.Count);

        return updates;
    }

    private static FirmwareUpdate UpdateWithGreatestTargetVersion(List<FirmwareUpdate> matchingUpdates)
    {
        // The comparison is strict, so when two target versions are equal the earlier update in
        // the list is kept.
        return matchingUpdates.Aggregate((max, current) => current.FirmwareTargetVersion.CompareTo(max.FirmwareTargetVersion) > 0 ? current : max);
    }
}
