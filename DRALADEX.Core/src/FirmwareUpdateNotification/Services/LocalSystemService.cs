/*
 * Gathers a LocalSystem snapshot of app brand and version, fitting country, hearing aid platform
 * and per-side firmware for the firmware filter. GetLocalSystem wraps the real work and turns any
 * exception into a logged null, so callers see a single failure signal. The internal method gives
 * up early when Bluetooth is unavailable or the app version cannot be parsed. It then starts the
 * country, platform and firmware reads together before awaiting them.
 */
using Component.Consent.Abstraction.Services;
using Microsoft.Extensions.Logging;
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;
using DRALADEX.Core.FirmwareUpdateNotification.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Tracking;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.General;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.FirmwareUpdateNotification.Services;

internal class LocalSystemService : ILocalSystemService
{
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IVersionTrackingService _versionTrackingService;
    private readonly IFittingCountryService _fittingCountryService;
    private readonly Component.HearingAidConnection.Abstractions.IHearingSystemProvider _hearingSystemProvider;
    private readonly ILogger<LocalSystemService> _logger;

    public LocalSystemService(IFoundationConfigurationManager foundationConfigurationManager, IVersionTrackingService versionTrackingService, IFittingCountryService fittingCountryService,
        Component.HearingAidConnection.Abstractions.IHearingSystemProvider hearingSystemProvider, ILogger<LocalSystemService> logger)
    {
        _foundationConfigurationManager = foundationConfigurationManager;
        _versionTrackingService = versionTrackingService;
        _fittingCountryService = fittingCountryService;
        _hearingSystemProvider = hearingSystemProvider;
        _logger = logger;
    }

    /// <summary>
    /// AppBaseException is caught before the general case only to log a different message; both
    /// cases return null.
    /// </summary>
    public async Task<LocalSystem?> GetLocalSystem()
    {
        try
        {
            return await GetLocalSystemInternal();
        }
        catch (AppBaseException e)
        {
            _logger.LogError(e, "Could not read information from the connected hearing system");
            return null;
        }
        catch (Exception e)
        {
            _logger.LogError(e, "Unexpected error while gathering information about the local system");
            return null;
        }
    }

    private async Task<LocalSystem?> GetLocalSystemInternal()
    {
        // Checked first, since every later hearing aid read goes through the BLE hearing system.
        if (!_hearingSystemProvider.BluetoothAvailable)
        {
            _logger.LogInformation("Cannot connect information about the local system while the hearing aids are not connected via BLE");
            return null;
        }

        var rawAppVersion = _versionTrackingService.CurrentVersion;
        // Version.TryParse accepts two to four numeric parts, such as 1.2.3; a string with a
        // suffix such as 1.2.3-beta fails and ends the gathering with null.
        if (!Version.TryParse(rawAppVersion, out var appVersion))
        {
            _logger.LogError("Cannot parse the app version {RawAppVersion}, as its provided in an incorrect format", rawAppVersion);
            return null;
        }

        // All four reads start before any await, so they run concurrently; the platform is read
        // only from the master side.
        var fittingCountryTask = _fittingCountryService.GetFittingCountry();
        var haPlatformTask = _hearingSystemProvider.BleHearingSystem.Platform().GetAsync(_hearingSystemProvider.MasterSide);
        var leftHaFirmware = GetHearingAidFirmware(Side.Left);
        var rightHaFirmware = GetHearingAidFirmware(Side.Right);


        // The platform task is not part of this wait, but it is awaited when the object is built
        // below, so its result or exception still surfaces there.
        await Task.WhenAll(fittingCountryTask, leftHaFirmware, rightHaFirmware);

        var localSystem = new LocalSystem
        {
            AppBrand = _foundationConfigurationManager.AppBrand.ToString(),
            AppVersion = appVersion,
            FittingCountry = (await fittingCountryTask).Alpha2Code,
            HearingAidPlatform = (await haPlatformTask).ToString(),
            LeftFirmwareVersion = await leftHaFirmware,
            RightFirmwareVersion = await rightHaFirmware
        };

        return localSystem;
    }

    /// <summary>
    /// Returns null for a side the system lacks, so a system with a single side has one null
    /// firmware version.
    /// </summary>
    private async Task<Version?> GetHearingAidFirmware(Side side)
    {
        if (_hearingSystemProvider.BleHearingSystem.HasSide(side))
        {
            return await _hearingSystemProvider.BleHearingSystem.RuleSetVersion().GetAsync(side);
        }
        else
        {
            return null;
        }
    }
}
