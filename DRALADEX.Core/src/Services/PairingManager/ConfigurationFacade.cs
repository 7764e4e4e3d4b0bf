/*
 * Gathers the pairing flow's configuration reads and writes behind one object, and forwards most
 * calls to the injected configuration, branding, reset and config-file services. Several members
 * change shared settings held by the foundation configuration manager and the configuration
 * manager, such as the pairing flags, the RF addresses and the app brand.
 * UpdateBleSuccessPairingStatus records a finished Bluetooth pairing and calls ResetRunDevice.
 * After that, a later SetAppBrandBasedOnRunMode picks the regular brand identifier rather than the
 * alternative one. The setup type and the telecare program list are read straight from the shared
 * AppStatus object.
 */
using System.Diagnostics.CodeAnalysis;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Branding.Abstractions.Enums;
using Component.Contracts;
using Component.Contracts.Models;
using Component.RemoteControl.Models;
using Component.Telecare.Connection;
using ConfigurationKeys = Component.Telecare.Connection.ConfigurationKeys;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Utilities;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Shared.Abstractions.Models;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;
using PairingType = Component.Contracts.Models.PairingType;
using EnumBrand = Component.Branding.Abstractions.Enums.EnumBrand;

namespace DRALADEX.Core.Services.PairingManager;

public class ConfigurationFacade : IConfigurationFacade
{
    private readonly IBrandingService _brandingService;
    private readonly IConfigurationService _configurationService;
    private readonly IResetConfigurationService _resetConfigurationService;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IConfigurationManager _configurationManager;
    private readonly IConfigFileUpdater _configFileUpdater;
    private readonly AppStatus _appStatus;

    public ConfigurationFacade(IBrandingService brandingService, IConfigurationService configurationService,
        IResetConfigurationService resetConfigurationService, IFoundationConfigurationManager foundationConfigurationManager,
        IConfigurationManager configurationManager, IConfigFileUpdater configFileUpdater, AppStatus appStatus)
    {
        _brandingService = brandingService;
        _configurationService = configurationService;
        _resetConfigurationService = resetConfigurationService;
        _foundationConfigurationManager = foundationConfigurationManager;
        _configurationManager = configurationManager;
        _configFileUpdater = configFileUpdater;
        _appStatus = appStatus;
    }

    public void ResetConfiguration() => _resetConfigurationService.ResetConfiguration();

    /// <summary>
    /// Clearing IsRunDevice makes SetAppBrandBasedOnRunMode fall back to BrandIdentifier, even when
    /// an MfBrandIdentifier exists.
    /// </summary>
    public void ResetRunDevice() => _configurationManager.IsRunDevice = false;

    public async Task SetConfiguration(ConfigurationKey<bool> key, bool value)
    {
        await _configurationService.SetConfiguration(key, value);
    }

    /// <summary>
    /// Takes a non-nullable value for a nullable key, so this overload can only store true or false
    /// and can never set the key to null.
    /// </summary>
    public async Task SetConfiguration(ConfigurationKey<bool?> key, bool value)
    {
        await _configurationService.SetConfiguration(key, value);
    }

    public async Task<T> GetConfiguration<T>(ConfigurationKey<T> key)
    {
        return await _configurationService.GetConfiguration(key);
    }

    /// <summary>
    /// Changes AppBrand only when branding info exists and its DisplayId matches the configured
    /// BrandDisplayId; otherwise the current brand stays as it is.
    /// </summary>
    public async Task SetAppBrandBasedOnRunMode()
    {
        var brandInfo = await _brandingService.GetBrandInfo();
        if (brandInfo is null || brandInfo.DisplayId != (int)_configurationManager.BrandDisplayId) return;
        // With no MfBrandIdentifier, BrandIdentifier is used in either run mode; when both exist,
        // IsRunDevice chooses between them. For example, with BrandIdentifier 3, MfBrandIdentifier
        // 7 and IsRunDevice true the brand is 7, and after ResetRunDevice it is 3.
        if (brandInfo.MfBrandIdentifier == null)
        {
            _foundationConfigurationManager.AppBrand = (EnumBrand)brandInfo.BrandIdentifier;
        }
        else
        {
            _foundationConfigurationManager.AppBrand = (EnumBrand)(_configurationManager.IsRunDevice
                ? brandInfo.MfBrandIdentifier.Value
                : brandInfo.BrandIdentifier);
        }
    }

    /// <summary>
    /// Remote fitting uses the same database update path, writing the configuration taken from the
    /// given hearing system.
    /// </summary>
    public async Task SaveNewConfigurationOnRemoteFitting(IHearingSystem bleHearingSystem)
    {
        await UpdateConfigurationInDb(bleHearingSystem);
    }


    public async Task UpdateConfigurationInDb(IHearingSystem hearingSystem)
    {
        await _configFileUpdater.UpdateConfigurationInDb(hearingSystem);
    }

    /// <summary>
    /// Sets the program setup, acoustic pairing and RF pairing flags in one step, copies the
    /// current setup type, and leaves run-device mode before storing the per-side addresses.
    /// </summary>
    public async Task UpdateBleSuccessPairingStatus(IHearingSystem selectedHI)
    {
        _foundationConfigurationManager.IsProgramSetUpDone = true;
        _foundationConfigurationManager.IsAcousticPairingDone = true;
        _foundationConfigurationManager.IsRfPairingDone = true;
        _foundationConfigurationManager.PairingType = _appStatus.currentSetupType;
        ResetRunDevice();
        // Writes false to the ShouldNotShowTelecareScreen key after every successful Bluetooth
        // pairing.
        await SetConfiguration(ConfigurationKeys.ShouldNotShowTelecareScreen, false);
        // Only sides present in the hearing system get an address written; a missing side keeps
        // whatever RF address was stored before.
        if (selectedHI.HasSide(Side.Left))
            _foundationConfigurationManager.RfAddressLeft = selectedHI.DiscoveryInformation().GetGuid(Side.Left).ToString();
        if (selectedHI.HasSide(Side.Right))
            _foundationConfigurationManager.RfAddressRight = selectedHI.DiscoveryInformation().GetGuid(Side.Right).ToString();
    }

    public async Task<bool> IsMultipleBrandsSupported()
    {
        // A missing metadata entry counts as false, so multiple brands are supported only when the
        // entry exists and holds true.
        var (available, metaDataValue) =
            await _brandingService.GetMetaDataIfExists<bool>(MetaDataConstantKeys.IsMultipleBrandsSupported);
        return available && metaDataValue;
    }

    public PairingType CurrentSetupType => _appStatus.currentSetupType;
    public EnumTypes.MobilePlatform AppPlatform => _foundationConfigurationManager.AppPlatform;
    public IList<Program> TelecareProgramList => _appStatus.telecareProgramList;
}
