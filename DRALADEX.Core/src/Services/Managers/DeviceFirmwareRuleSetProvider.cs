/*
 * Stores per-ear firmware version strings in the device information manager and builds a localized
 * text listing them. SetVersion writes a side's revision only when its text differs from the
 * stored one, so callers can tell whether anything changed. GetVersion reads those same stored
 * revisions and picks which ears to include from the paired hearing-instrument side in the
 * foundation configuration.
 */
using EarSide = DRALADEX.Core.EnumTypes.EarSide;
using System.Text;
using Component.Contracts;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.Managers;

public class DeviceFirmwareRuleSetProvider : IDeviceFirmwareRuleSetProvider
{
    private readonly IDeviceInformationManager _deviceInformationManager;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly ILocalizationService _localizationService;
    
    public DeviceFirmwareRuleSetProvider(IDeviceInformationManager deviceInformationManager,
        IFoundationConfigurationManager foundationConfigurationManager,
        ILocalizationService localizationService)
    {
        _deviceInformationManager = deviceInformationManager;
        _foundationConfigurationManager = foundationConfigurationManager;
        _localizationService = localizationService;
    }
    
    /// <summary>
    /// Returns false when the stored text already matches, and true after overwriting it; a side
    /// other than Left or Right writes nothing and still returns true.
    /// </summary>
    public bool SetVersion(Version version, Side side)
    {
        if (side == Side.Left)
        {
            if (IsVersionDifferent(_deviceInformationManager.FirmwareRevisionLeft, version))
            {
                _deviceInformationManager.FirmwareRevisionLeft = version.ToString();
            }
            else
            {
                return false;
            }
        }
        else if (side == Side.Right)
        {
            if (IsVersionDifferent(_deviceInformationManager.FirmwareRevisionRight, version))
            {
                _deviceInformationManager.FirmwareRevisionRight = version.ToString();
            }
            else
                return false;
        }
        return true;
    }

    /// <summary>
    /// Both sides are compared as text from Version.ToString, so new Version(1,2) gives "1.2" and
    /// does not match a stored "1.2.0".
    /// </summary>
    private static bool IsVersionDifferent(string? storedVersion, Version readVersion)
    {
        return storedVersion == null || !storedVersion.Equals(readVersion.ToString());
    }

    public string GetVersion() => GetVersionString();

    private string GetVersionString()
    {
        var leftEarSide = _localizationService.GetLocalizedString(LocalizationKeys.Left);
        var rightEarSide = _localizationService.GetLocalizedString(LocalizationKeys.Right);
        var versionStringBuilder = new StringBuilder();
        // For Both, the output is "Left: x" and "Right: y" joined by a newline, using localized
        // titles; None or any other value yields an empty string.
        switch (_foundationConfigurationManager.PairedHiSide)
        {
            case EarSide.Both:
                GetEarSideVersionString(versionStringBuilder, _deviceInformationManager.FirmwareRevisionLeft,leftEarSide);
                // The newline is appended even when one side has no revision, so a missing left
                // value leaves the text starting with "\n".
                versionStringBuilder.Append("\n");
                GetEarSideVersionString(versionStringBuilder, _deviceInformationManager.FirmwareRevisionRight,rightEarSide);
                break;
            case EarSide.Left:
                GetEarSideVersionString(versionStringBuilder, _deviceInformationManager.FirmwareRevisionLeft,leftEarSide);
                break;
            case EarSide.Right:
                GetEarSideVersionString(versionStringBuilder, _deviceInformationManager.FirmwareRevisionRight,rightEarSide);
                break;
            case EarSide.None:
            default: 
                break;
        }
        
        return versionStringBuilder.ToString();
    } 
    
    private static void GetEarSideVersionString(StringBuilder storedVersionBuilder, string? firmwareRevision, string earsideTitle)
    {
        // A null or empty revision adds neither the title nor the ": " separator.
        if (!string.IsNullOrEmpty(firmwareRevision))
        {
            storedVersionBuilder.Append(earsideTitle);
            storedVersionBuilder.Append(": ");
                storedVersionBuilder.Append(firmwareRevision);
        }
    }
        
}
