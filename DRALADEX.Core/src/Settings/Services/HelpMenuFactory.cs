/*
 * Builds the help menu as an async stream of settings list models, each made by the settings item
 * factory for a fixed cell id. CreateHelpItemList checks the entries in a fixed order: app intro,
 * digital assistant, audio, app support, user guide, tutorials, contact us. It yields only those
 * whose condition holds. The conditions draw on the app brand, branding feature toggles, pairing
 * type, hearing aid platform and the local sales market's email. The digital assistant check runs
 * its Bluetooth-backed queries only after the branding and pairing checks pass. A missing
 * connection hides that entry rather than failing the menu.
 */
using System.Runtime.CompilerServices;
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.DigitalAssistant.Abstractions.Interfaces;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using DRALADEX.Core.Services.HearingSystem;
using DRALADEX.Core.Services.ProgramManager;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Exceptions;
using DRALADEX.Core.Settings.Contracts;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Utilities;
using WSA.Foundation.Bluetooth.Abstractions.Exceptions;
using WSA.Foundation.Logger;
using WSA.Foundation.Shared.Abstractions.Models;
using BrandingStatus = Component.Branding.Abstractions.Enums.FeatureStatus;

namespace DRALADEX.Core.Settings.Services;

using App = Component.Branding.Abstractions.Enums.AppRecord;

/// <inheritdoc />
public class HelpMenuFactory : IHelpMenuFactory
{
    private readonly IBrandingService _brandingService;
    private readonly IConfigurationManager _configurationManager;
    private readonly IDigitalAssistantComponentStateHandler _digitalAssistantComponentStateHandler;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly IHearingSystemSettingsService _hearingSystemSettingsService;
    private readonly IHiPlatformService _hiPlatformService;
    private readonly ISettingsItemFactory _settingsItemFactory;
    private readonly LocalSalesMarketInfo _localSalesMarketInfo;

    public HelpMenuFactory(
        IBrandingService brandingService,
        IConfigurationManager configurationManager,
        IDigitalAssistantComponentStateHandler digitalAssistantComponentStateHandler,
        IFoundationConfigurationManager foundationConfigurationManager,
        IHearingSystemSettingsService hearingSystemSettingsService,
        IHiPlatformService hiPlatformService,
        ISettingsItemFactory settingsItemFactory,
        LocalSalesMarketInfo localSalesMarketInfo)
    {
        _brandingService = brandingService;
        _configurationManager = configurationManager;
        _digitalAssistantComponentStateHandler = digitalAssistantComponentStateHandler;
        _foundationConfigurationManager = foundationConfigurationManager;
        _hearingSystemSettingsService = hearingSystemSettingsService;
        _hiPlatformService = hiPlatformService;
        _settingsItemFactory = settingsItemFactory;
        _localSalesMarketInfo = localSalesMarketInfo;
    }

    /// <inheritdoc />
    public async IAsyncEnumerable<SettingsListModel> CreateHelpItemList()
    {
        // Because this is an iterator, each condition is evaluated only when the consumer asks for
        // the next item, so the awaits for later entries run lazily and a consumer that stops
        // early never reaches them.
        if (IsIntroductionToBeShownForBrand(_configurationManager.AppRecord))
        {
            yield return _settingsItemFactory.GetSettingsListModel(SettingsCellId.AppIntro);
        }

        if (await IsDaEntryVisible())
        {
            yield return _settingsItemFactory.GetSettingsListModel(SettingsCellId.DigitalAssistant);
        }

        if (IsActivateStreamingRequired())
        {
            yield return _settingsItemFactory.GetSettingsListModel(SettingsCellId.Audio);
        }

        // App support and tutorials both depend on the WebSupport toggle, so they appear or
        // disappear together; the toggle status is fetched separately for each.
        if (await IsFeatureEnabled(ToggleFeatureConstantKeys.WebSupport))
        {
            yield return _settingsItemFactory.GetSettingsListModel(SettingsCellId.AppSupport);
        }

        if (await IsFeatureEnabled(ToggleFeatureConstantKeys.UserGuide))
        {
            yield return _settingsItemFactory.GetSettingsListModel(SettingsCellId.UserGuide);
        }

        if (await IsFeatureEnabled(ToggleFeatureConstantKeys.WebSupport))
        {
            yield return _settingsItemFactory.GetSettingsListModel(SettingsCellId.Tutorials);
        }

        // Contact us appears only when the market returns a non-empty email id; null and empty
        // both hide it.
        if (!string.IsNullOrEmpty(_localSalesMarketInfo.GetEmailId()))
        {
            yield return _settingsItemFactory.GetSettingsListModel(SettingsCellId.ContactUs);
        }
    }

    private static bool IsIntroductionToBeShownForBrand(App brand)
    {
        // Only these four brands show the app introduction; any other AppRecord value returns
        // false.
        return brand is App.Tinnitracker or App.IComMobile or App.CsCustomSupport or App.CsCustomSupport2;
    }

    private async Task<bool> IsDaEntryVisible()
    {
        // The && short-circuits, so the pairing type is read only when the branding toggle is
        // Enabled; the entry needs both the toggle and a BLE pairing type before Bluetooth is
        // queried.
        var isFeatureEnabled = await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.DigitalAssistant)
                               == BrandingStatus.Enabled
                               && _foundationConfigurationManager.PairingType.IsBlePairingType();

        // Only fetch status from Bluetooth when enabled in the beginning to avoid
        // unexpected disconnects when state handler is not expecting it
        if (isFeatureEnabled)
        {
            isFeatureEnabled = await IsDaSupported();
        }

        return isFeatureEnabled;
    }

    private async Task<bool> IsDaSupported()
    {
        try
        {
            // The hearing system is asked first; the platform check runs only when IsCrosBiCrosHI
            // returns false, and the state handler is queried last, only if both earlier checks
            // pass.
            var isDaSupported = await _hearingSystemSettingsService.IsCrosBiCrosHI() is false
                                && _hiPlatformService.IsPlatformHigherThanD10();

            if (isDaSupported)
            {
                isDaSupported = await _digitalAssistantComponentStateHandler.IsDigitalAssistantSupported();
            }

            return isDaSupported;
        }
        catch (HearingAidNotConnectedException e)
        {
            // A missing hearing aid or Bluetooth connection yields false so the entry is simply
            // left out; any other exception still propagates to whoever enumerates the list.
            Log.Exception(e);
            return false;
        }
        catch (BluetoothNotConnectedException e)
        {
            Log.Exception(e);
            return false;
        }
    }

    private bool IsActivateStreamingRequired()
    {
        // The audio entry is shown for BLE pairing on a Gen10 platform only; unlike the digital
        // assistant check, it needs no branding toggle and no Bluetooth query.
        return _foundationConfigurationManager.PairingType.IsBlePairingType()
               && _hiPlatformService.GetPlatform() == Platform.Gen10;
    }

    private async Task<bool> IsFeatureEnabled(string featureKey)
    {
        // A feature counts as enabled only when its status is exactly Enabled; every other status
        // value hides the entry.
        return await _brandingService.GetFeatureStatus(featureKey)
               == BrandingStatus.Enabled;
    }
}
