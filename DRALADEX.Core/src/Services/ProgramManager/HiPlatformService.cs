/*
 * Works out the hearing-aid platform in use and whether it is newer than D10. The pairing type
 * picks the source. Config-file pairings read the numeric Platform from the config file.
 * HearingProductDataRaw pairing searches the PlatformType string of the stored left-ear data, or
 * the right-ear data when left is absent, for platform codes. GetPlatform and IsHaD13 read the
 * pairing type from the foundation configuration, while IsPlatformHigherThanD10 asks the pairing
 * type service, so the two agree only when those sources do.
 */
using System;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Repositories.Local;
using Component.Contracts;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using AppPairingType = Component.Contracts.Models.PairingType;
using SharedPlatform = WSA.Foundation.Shared.Abstractions.Models.Platform;
using EarSide = DRALADEX.Core.EnumTypes.EarSide;

namespace DRALADEX.Core.Services.ProgramManager;

public class HiPlatformService : IHiPlatformService
{
    /// <summary>
    /// These codes are matched with Contains, not equality, so a PlatformType only needs to hold
    /// one of them as a substring.
    /// </summary>
    private const string D11PlatformType = "21";
    private const string D12PlatformType = "22";
    private const string D12PlusPlatformType = "23";
    private const string D13PlatformType = "24";

    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IConfigFileManager _configFileManager;
    private readonly IHearingProductDataRawLocalDataManager _hearingProductDataRawLocalDataManager;
    private readonly IPairingTypeService _pairingTypeService;

    public HiPlatformService(IFoundationConfigurationManager foundationConfigurationManager,
        IConfigFileManager configFileManager,
        IHearingProductDataRawLocalDataManager hearingProductDataRawLocalDataManager,
        IPairingTypeService pairingTypeService)
    {
        _foundationConfigurationManager = foundationConfigurationManager;
        _configFileManager = configFileManager;
        _hearingProductDataRawLocalDataManager = hearingProductDataRawLocalDataManager;
        _pairingTypeService = pairingTypeService;
    }

    public SharedPlatform GetPlatform()
    {
        var pairingType = _foundationConfigurationManager.PairingType;
        // Unknown and unlisted pairing types return Unknown without reading the config file or ear
        // data.
        switch (pairingType)
        {
            case AppPairingType.CallMyIphone:
            case AppPairingType.AccessoryCAR:
            case AppPairingType.AccessoryCES:
            case AppPairingType.TorronixAPI:
            case AppPairingType.TranslateAPI:
                return GetPlatformFromConfigFile();
            case AppPairingType.HearingProductDataRaw:
                return GetPlatformBasedOnPlatformType();
            case AppPairingType.Unknown:
            default:
                return SharedPlatform.Unknown;
        }
    }

    private SharedPlatform GetPlatformFromConfigFile()
    {
        try
        {
            // An exception from either GetConfigFile call is caught below and yields Unknown.
            if (_configFileManager.GetConfigFile() == null)
            {
                Log.Message("Config file is null. Hence setting the platform as Unknown.");
                return SharedPlatform.Unknown;
            }

            // Int-to-enum casts keep the number unchanged, so SharedPlatform must number platforms
            // the same way as HAPlatform.
            var platform = (HAPlatform)_configFileManager.GetConfigFile().Platform;

            return (SharedPlatform)platform;
        }
        catch (Exception exception)
        {
            Log.Exception(exception, null, default, "Exception at HiPlatform Service");
            return SharedPlatform.Unknown;
        }
    }

    public bool IsPlatformHigherThanD10()
    {
        if (_pairingTypeService.GetPairingType() == AppPairingType.HearingProductDataRaw)
        {
            // Missing ear data becomes an empty string, which contains no code, so the answer is
            // false.
            var platformType = GetHearingProductDataRaw()?.PlatformType ?? string.Empty;

            return platformType.Contains(D11PlatformType) ||
                   platformType.Contains(D12PlatformType) ||
                   platformType.Contains(D12PlusPlatformType) ||
                   platformType.Contains(D13PlatformType);
        }

        // Every other pairing type, Unknown included, reads the config file here.
        var rtConfigFile = _configFileManager.GetConfigFile();

        if (rtConfigFile is null)
        {
            return false;
        }

        var platform = rtConfigFile.Platform;
        return platform == (int)HAPlatform.Platform11FlexSoundProD ||
               platform == (int)HAPlatform.Platform12 ||
               platform == (int)HAPlatform.Platform12Plus ||
               platform == (int)HAPlatform.Platform13;
    }

    private HearingProductDataRaw GetHearingProductDataRaw()
    {
        // Left ear data wins, and right is read only when left is null.
        return _hearingProductDataRawLocalDataManager.Get(EarSide.Left) ??
               _hearingProductDataRawLocalDataManager.Get(EarSide.Right);
    }

    private SharedPlatform GetPlatformBasedOnPlatformType()
    {
        var hearingProductDataRaw = GetHearingProductDataRaw();
        var platformType = hearingProductDataRaw?.PlatformType ?? "unknown";
        Log.Message("GetPlatformBasedOnPlatformType -> " + platformType);
        // Order decides the result for strings holding several codes: D11 is tested first, then
        // D13, then D12 and D12 Plus. So a PlatformType containing both "21" and "24" gives
        // Platform11FlexSoundProD.
        if (platformType.Contains(D11PlatformType))
        {
            return SharedPlatform.Platform11FlexSoundProD;
        }

        if (platformType.Contains(D13PlatformType))
        {
            return SharedPlatform.Platform13;
        }

        // D12 Plus also maps to Platform12, and this path has no separate 12 Plus result.
        if (platformType.Contains(D12PlatformType) || platformType.Contains(D12PlusPlatformType))
        {
            return SharedPlatform.Platform12;
        }

        return SharedPlatform.Unknown;
    }

    public bool IsHaD13()
    {
        // Follows GetPlatform, so the pairing type comes from the foundation configuration, not
        // the pairing type service.
        return GetPlatform() == SharedPlatform.Platform13;
    }
}
