/*
 * Supplies the Help page row for the digital assistant. It is a chevron row whose icon depends on
 * the configured app record, and whose action navigates to the assistant. A new row model is built
 * on each CreateSettingsListModel call, with ShowDigitalAssistant as its action.
 */
using Component.Branding.Abstractions.Enums;
using Component.Consent.Abstraction.Enum;
using Component.Contracts;
using Component.DigitalAssistant.Abstractions.Interfaces;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Native;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Settings;
using DRALADEX.Core.Settings.Contracts;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using DRALADEX.Sidebar.Models.Utilities;

namespace DRALADEX.Core.Help.SettingsItem;

public class DigitalAssistantItem : BaseSettingsItem, ISettingsItem
{
    private readonly ILocalizationService _localizationService;

    private readonly IColors _colors;

    private readonly IDigitalAssistantNavigator _digitalAssistantNavigator;

    private readonly IConfigurationManager _configurationManager;

    public DigitalAssistantItem(ILocalizationService localizationService,
        IColors colors,
        IDigitalAssistantNavigator digitalAssistantNavigator,
        IConfigurationManager configurationManager)
    {
        _localizationService = localizationService;
        _colors = colors;
        _digitalAssistantNavigator = digitalAssistantNavigator;
        _configurationManager = configurationManager;
    }

    public SettingsListModel CreateSettingsListModel()
    {
        // The Evvidor app record gets its own assistant icon; every other record falls back to
        // the generic digital assistant icon.
        var leftIcon = _configurationManager.AppRecord is AppRecord.Evvidor ? PngIconPath.SvgIconHelpSettingsEvvidorAssistant : PngIconPath.SvgIconHelpSettingsDigitalAssistant;
        // The icon font family comes from the shared base class, as it does for the other help
        // rows.
        var actionItem = new SettingsItemDataBuilder()
                               .WithIcon(leftIcon)
                               .WithLeftText(_localizationService.GetLocalizedString(LocalizationKeys.DigitalAssistant_Title))
                               .WithFontFamily(HelpIconFontFamily)
                               .WithRightImage(PngIconPath.SvgArrowRight)
                               .IsEnabled()
                               .Build();
        // The automation id is a localization key constant used as an identifier, not translated
        // text, so it does not change with the language.
        actionItem.AutomationId = LocalizationKeys.DigitalAssistantSettings;

        // The row is marked with true, as every help row in these files is. ShowDigitalAssistant
        // is passed as a method group to serve as the row's action.
        return new SettingsListModel(SettingsCellId.DigitalAssistant, SettingsCellType.LabelTextWithChevron, true, actionItem, ShowDigitalAssistant);
    }

    /// <summary>
    /// The flag passed is false. Unlike the FAQ, video and user-guide rows, this row records no
    /// tracking event before navigating.
    /// </summary>
    private async Task ShowDigitalAssistant()
    {
        await _digitalAssistantNavigator.NavigateToDigitalAssistant(false);
    }

}
