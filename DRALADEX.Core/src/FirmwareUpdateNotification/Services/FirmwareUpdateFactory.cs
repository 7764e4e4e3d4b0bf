/*
 * CreateFirmwareUpdate copies the package's custom properties field by field, and Split turns the
 * two comma-separated fields into lists.
 */
using DRALADEX.Core.FirmwareUpdateNotification.Abstractions;
using DRALADEX.Core.FirmwareUpdateNotification.Models;

namespace DRALADEX.Core.FirmwareUpdateNotification.Services;

/// <summary>
/// Maps a backend package to the update the filter works on; the comma-separated country and app
/// lists become lists.
/// </summary>
public class FirmwareUpdateFactory : IFirmwareUpdateFactory
{
    public FirmwareUpdate CreateFirmwareUpdate(FwPackage apiData)
    {
        // A package without custom properties gives an update built from an empty
        // FwCustomProperties instead of a null dereference.
        var properties = apiData.CustomProperties ?? new FwCustomProperties();
        return new FirmwareUpdate
        {
            Platform = properties.Platform,
            AndroidMinVersion = properties.Android_Min_Version,
            IosMinVersion = properties.IOS_Min_Version,
            FirmwareMinVersion = properties.Firmware_Min_Version,
            FirmwareTargetVersion = properties.Firmware_Target_Version,
            GattVersion = properties.GATT_Version,
            AppVersion = properties.App_Version,
            SupportedCountries = Split(properties.Supported_Countries),
            SupportedApps = Split(properties.Supported_Apps)
        };
    }

    private static IList<string>? Split(string? values)
    {
        // Null stays null and an empty string gives an empty list. Entries are trimmed and then
        // blank ones dropped, so " DE, ,FR" becomes [DE, FR].
        return values?.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries).ToList();
    }
}
