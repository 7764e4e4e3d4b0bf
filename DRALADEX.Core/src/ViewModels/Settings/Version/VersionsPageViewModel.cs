/*
 * Builds the read-only versions page as four text rows: app version, hearing-instrument model
 * numbers, the version from the device firmware rule set provider, and serial numbers. The
 * constructor starts InitializeVersionsDataList without awaiting it. That method gets each value
 * from a helper, wraps it with CreateAppSettingsListItem and CreateAppSettingsListModel, and then
 * publishes the finished list. The model and version rows depend on the pairing type from the
 * foundation configuration manager, and the serial numbers come from the configuration service.
 * These three rows fall back to "-" when there is nothing to show.
 */
using System.Text;
using System.Collections.ObjectModel;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.BluetoothLE;
using DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using DRALADEX.Sidebar.Models.Utilities;
using AsyncAwaitBestPractices;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.EnumTypes;
using Component.HearingAidConnection.Abstractions;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Core.ViewModels.Settings.Version;

using PairingType = Component.Contracts.Models.PairingType;

public class VersionsPageViewModel : BaseViewModel
{
    private readonly IVersionTrackingService _versionTrackingService;
    private readonly IColors _colors;
    private readonly IConfigurationService _configurationService;
    private readonly IDeviceFirmwareRuleSetProvider _deviceFirmwareRuleSetProvider;
    private readonly IFoundationConfigurationManager _foundationConfigurationManager;
    private readonly ILocalizationService _localizationService;
    private readonly IRulesetVersionInfoService _rulesetVersionInfoService;
    private readonly IHearingSystemProvider _hearingSystemProvider;
    private readonly IDeviceInformationManager _deviceInformationManager;

    /// <summary>
    /// Backing field of VersionsDataList. Initialization replaces it as a whole twice and never
    /// adds to it, so the view learns of changes through the property's change notification, not
    /// through collection events.
    /// </summary>
    private ObservableCollection<SettingsListModel> _versionsDataList;

    public ObservableCollection<SettingsListModel> VersionsDataList
    {
        get => _versionsDataList;
        set => SetProperty(ref _versionsDataList, value);
    }

    public VersionsPageViewModel(
        IColors colors,
        IFoundationConfigurationManager foundationConfigurationManager,
        IDeviceFirmwareRuleSetProvider deviceFirmwareRuleSetProvider,
        IVersionTrackingService versionTrackingService,
        ILocalizationService localizationService,
        IConfigurationService configurationService,
        IRulesetVersionInfoService rulesetVersionInfoService,
        IHearingSystemProvider hearingSystemProvider,
        IDeviceInformationManager deviceInformationManager)
    {
        _colors = colors;
        _foundationConfigurationManager = foundationConfigurationManager;
        _deviceFirmwareRuleSetProvider = deviceFirmwareRuleSetProvider;
        _versionTrackingService = versionTrackingService;
        _localizationService = localizationService;
        _configurationService = configurationService;
        _rulesetVersionInfoService = rulesetVersionInfoService;
        _hearingSystemProvider = hearingSystemProvider;
        _deviceInformationManager = deviceInformationManager;
        // SafeFireAndForget starts initialization without awaiting it. The constructor therefore
        // returns before the list is filled, and the page first shows whatever VersionsDataList
        // holds at that moment.
        InitializeVersionsDataList().SafeFireAndForget();
    }

    private async Task InitializeVersionsDataList()
    {
        // An empty list is published first, so the view has a non-null collection while the
        // awaited lookups below run.
        VersionsDataList = new ObservableCollection<SettingsListModel>();
        // The app version row has no fallback; it shows CurrentVersion as given.
        var appVersionData = CreateAppSettingsListItem(
            _localizationService.GetLocalizedString(LocalizationKeys.AppVersionInfoButtonText),
            _versionTrackingService.CurrentVersion);
        var appVersionDataListModel = CreateAppSettingsListModel(appVersionData, SettingsCellId.AppVersionEntry);

        var modelVersionData =
            CreateAppSettingsListItem(_localizationService.GetLocalizedString(LocalizationKeys.VersionHAModel),
                GetHiModelVersion());
        var modelVersionDataListModel = CreateAppSettingsListModel(modelVersionData, SettingsCellId.HaModelListEntry);

        var hiVersionInfoText = _localizationService.GetLocalizedString(LocalizationKeys.HiVersionInfoButtonText);
        // Awaiting here also waits for the mismatch validation inside GetHiVersion, so the serial
        // number lookup starts only after that validation completes.
        var hiVersion = await GetHiVersion();
        var hiVersionInfoData = CreateAppSettingsListItem(hiVersionInfoText, hiVersion);
        var hiVersionInfoDataListModel = CreateAppSettingsListModel(hiVersionInfoData, SettingsCellId.HiVersionEntry);

        var hiSerialNumberDisplayText = await GetHiSerialNumberDisplayText();
        var hiSerialNumberData = CreateAppSettingsListItem(
            _localizationService.GetLocalizedString(LocalizationKeys.HiSerialNumberTitle),
            hiSerialNumberDisplayText);
        var hiSerialNumberDataListModel =
            CreateAppSettingsListModel(hiSerialNumberData, SettingsCellId.HiSerialNumberDataEntry);

        // Rows appear in this order, and the view sees only the empty list from above until this
        // assignment.
        VersionsDataList = new ObservableCollection<SettingsListModel>
        {
            appVersionDataListModel,
            modelVersionDataListModel,
            hiVersionInfoDataListModel,
            hiSerialNumberDataListModel
        };
    }

    private string GetHiModelVersion()
    {
        // Only the two right-and-left pairing types show model numbers; any other pairing type
        // yields "-".
        if (PairingType.RightAndLeftHearingInstrument == _foundationConfigurationManager.PairingType ||
            PairingType.RightAndLeftHearingLocationTypeChanged == _foundationConfigurationManager.PairingType)
        {
            return GetHiModelVersionString();
        }

        return "-";
    }

    private string GetHiModelVersionString()
    {
        var leftTitle = _localizationService.GetLocalizedString(LocalizationKeys.Left);
        var rightTitle = _localizationService.GetLocalizedString(LocalizationKeys.Right);

        var modelNumberBuilder = new StringBuilder();

        // The paired side decides which model numbers appear. For Both, with left "A1" and right
        // "B2", the result is "Left: A1", a line break, then "Right: B2", using the localized
        // titles. None or any other value leaves the builder empty, so the row shows an empty
        // string rather than "-".
        switch (_foundationConfigurationManager.PairedHiSide)
        {
            case EarSide.Both:
                GetEarSideHiModelVersionString(modelNumberBuilder, _deviceInformationManager.ModelNumberLeft,
                    leftTitle);
                modelNumberBuilder.Append("\n");
                GetEarSideHiModelVersionString(modelNumberBuilder, _deviceInformationManager.ModelNumberRight,
                    rightTitle);
                break;
            case EarSide.Left:
                GetEarSideHiModelVersionString(modelNumberBuilder, _deviceInformationManager.ModelNumberLeft,
                    leftTitle);
                break;
            case EarSide.Right:
                GetEarSideHiModelVersionString(modelNumberBuilder, _deviceInformationManager.ModelNumberRight,
                    rightTitle);
                break;
            case EarSide.None:
            default:
                break;
        }

        return modelNumberBuilder.ToString();
    }

    /// <summary>
    /// Appends "Title: model" to the shared builder, or nothing when the model string is null or
    /// empty. It returns nothing and works only through the builder it is given.
    /// </summary>
    private static void GetEarSideHiModelVersionString(StringBuilder modelNumberBuilder, string modelNumberRevision,
        string earsideTitle)
    {
        if (!string.IsNullOrEmpty(modelNumberRevision))
        {
            modelNumberBuilder.Append(earsideTitle);
            modelNumberBuilder.Append(": ");
            modelNumberBuilder.Append(modelNumberRevision);
        }
    }

    private async Task<string> GetHiSerialNumberDisplayText()
    {
        // Both stored serial numbers are read one after the other, and null or empty counts as
        // missing.
        var serialNumberLeft = await _configurationService.GetConfiguration<string>(ConfigurationKeys.SerialNumberLeft);
        var serialNumberRight =
            await _configurationService.GetConfiguration<string>(ConfigurationKeys.SerialNumberRight);

        var isSerialNumberLeftValid = !string.IsNullOrEmpty(serialNumberLeft);
        var isSerialNumberRightValid = !string.IsNullOrEmpty(serialNumberRight);
        var leftTitle = _localizationService.GetLocalizedString(LocalizationKeys.Left);
        var rightTitle = _localizationService.GetLocalizedString(LocalizationKeys.Right);

        // The pair of flags picks the text. Both present gives two lines joined by a line break,
        // one present gives only that side, and neither gives "-". For example, left "123" with an
        // empty right gives "Left: 123".
        return (isSerialNumberLeftValid, isSerialNumberRightValid) switch
        {
            (true, true) => $"{leftTitle}: {serialNumberLeft}\n{rightTitle}: {serialNumberRight}",
            (true, false) => $"{leftTitle}: {serialNumberLeft}",
            (false, true) => $"{rightTitle}: {serialNumberRight}",
            _ => "-"
        };
    }

    /// <summary>
    /// Every row is enabled, with the label on the left and the value as far-right text.
    /// </summary>
    private SettingsItemData CreateAppSettingsListItem(string listItemName, string settingsCellFarRightText)
    {
        return new SettingsItemDataBuilder().WithLeftText(listItemName).IsEnabled(true)
            .WithFarRightText(settingsCellFarRightText).Build();
    }

    private SettingsListModel CreateAppSettingsListModel(SettingsItemData itemData, SettingsCellId cellId)
    {
        // Every row uses the text-with-right-text cell and passes null as its tap action.
        return new SettingsListModel(cellId, SettingsCellType.TextCellWithRightText, true, itemData, null);
    }

    private async Task<string> GetHiVersion()
    {
        // Same pairing check as GetHiModelVersion. Other pairing types skip validation and show
        // "-".
        if (PairingType.RightAndLeftHearingInstrument == _foundationConfigurationManager.PairingType ||
            PairingType.RightAndLeftHearingLocationTypeChanged == _foundationConfigurationManager.PairingType)
        {
            // The mismatch validation of the current BLE hearing system is awaited before the
            // version is read. It runs with CancellationToken.None and cannot be cancelled, so a
            // slow validation delays the whole list.
            await _rulesetVersionInfoService.ValidateVersionMismatchAsync(_hearingSystemProvider.BleHearingSystem, CancellationToken.None);
            return _deviceFirmwareRuleSetProvider.GetVersion();
        }

        return "-";
    }

    /// <summary>
    /// Only forwards to the base class. The list is not rebuilt on navigation; it is built once,
    /// from the constructor.
    /// </summary>
    public override async Task OnNavigatedTo(INavigationParameters? parameters)
    {
        await base.OnNavigatedTo(parameters);
    }
}
