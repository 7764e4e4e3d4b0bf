/*
 * Supplies the user guide row on the Help page. Its action records a tracking event, reads the
 * user-guide URL from branding metadata, and opens that URL in a custom browser tab.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Contracts;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.DataTracking;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Settings;
using DRALADEX.Core.Settings.Contracts;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using DRALADEX.Sidebar.Models.Utilities;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;

namespace DRALADEX.Core.Help.SettingsItem;

public class UserGuideItem : BaseSettingsItem, ISettingsItem
{
    private readonly ILocalizationService _localizationService;

    private readonly IColors _colors;

    private readonly IBrowserService _browserService;

    private readonly IBrandingService _brandingService;

    public UserGuideItem(ILocalizationService localizationService,
        IColors colors,
        IBrowserService browserService,
        IBrandingService brandingService)
    {
        _localizationService = localizationService;
        _colors = colors;
        _browserService = browserService;
        _brandingService = brandingService;
    }

    public SettingsListModel CreateSettingsListModel()
    {
        // The label text is resolved once, when the row model is built, from the UserGuide key.
        // That same key is also used as the automation id below.
        var actionItem = new SettingsItemDataBuilder()
                               .WithIcon(PngIconPath.SvgIconHelpSettingsUserGuide)
                               .WithLeftText(_localizationService.GetLocalizedString(LocalizationKeys.UserGuide))
                               .WithFontFamily(HelpIconFontFamily)
                               .WithRightImage(PngIconPath.SvgArrowRight)
                               .IsEnabled()
                               .Build();
        // The automation id is the key constant, not the translated label, so it does not change
        // with the language.
        actionItem.AutomationId = LocalizationKeys.UserGuide;
        return new SettingsListModel(SettingsCellId.UserGuide, SettingsCellType.LabelTextWithChevron, true, actionItem, ShowUserGuide);
    }

    /// <summary>
    /// The event is recorded before the lookup. The existence flag is discarded, so navigation
    /// happens even when no user-guide URL is in the metadata, using whatever value the lookup
    /// returns. ContactZentanixService, by contrast, checks the flag before navigating.
    /// </summary>
    private async Task ShowUserGuide()
    {
        TrackingEventData(DataTrackingEventType.UserGuide, DataTrackingName.UserGuideClicked, string.Empty);
        var (_, url) = await _brandingService.GetMetaDataIfExists<string>(MetaDataConstantKeys.UserGuideUrl);
        await _browserService.NavigateToBrowserCustomTab(url);
    }
}
