/*
 * Supplies the how-to videos row on the Help page. Its action records a tracking event and then
 * opens the video link in an external browser, following the same pattern as FaqItem.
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

namespace DRALADEX.Core.Help.SettingsItem;

public class HowToVideosItem : BaseSettingsItem, ISettingsItem
{
    private readonly ILocalizationService _localizationService;

    private readonly IColors _colors;

    private readonly IBrowserService _browserService;

    public HowToVideosItem(ILocalizationService localizationService,
        IColors colors,
        IBrowserService browserService)
    {
        _localizationService = localizationService;
        _colors = colors;
        _browserService = browserService;
    }

    public SettingsListModel CreateSettingsListModel()
    {
        // The row uses the same layout as the other link rows: icon, localized label, shared font
        // family, right arrow and enabled state. Only the icon and the label key differ.
        var actionItem = new SettingsItemDataBuilder()
                               .WithIcon(PngIconPath.SvgIconHelpSettingsHowToVideo)
                               .WithLeftText(_localizationService.GetLocalizedString(LocalizationKeys.HowToVideos))
                               .WithFontFamily(HelpIconFontFamily)
                               .WithRightImage(PngIconPath.SvgArrowRight)
                               .IsEnabled()
                               .Build();

        // The HowToVideos cell id identifies this row. NavigateToHowToVideos is passed as its
        // action.
        return new SettingsListModel(SettingsCellId.HowToVideos, SettingsCellType.LabelTextWithChevron, true, actionItem, NavigateToHowToVideos);
    }

    /// <summary>
    /// The event is recorded before the browser call. As in FaqItem, the metadata key constant is
    /// passed to the browser service directly rather than a looked-up URL.
    /// </summary>
    private async Task NavigateToHowToVideos()
    {
        TrackingEventData(DataTrackingEventType.WebSupportHowToVideo, DataTrackingName.WebSupportHowClicked, string.Empty);
        await _browserService.OpenInExternalBrowserAsync(MetaDataConstantKeys.HowToVideoUrl);
    }

}
