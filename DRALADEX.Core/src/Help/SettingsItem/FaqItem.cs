/*
 * Supplies the FAQ row on the Help page. Its action records a tracking event and then opens the
 * FAQ link in an external browser.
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

public class FaqItem : BaseSettingsItem, ISettingsItem
{
    private readonly ILocalizationService _localizationService;

    private readonly IColors _colors;

    private readonly IBrowserService _browserService;

    public FaqItem(ILocalizationService localizationService,
        IColors colors,
        IBrowserService browserService)
    {
        _localizationService = localizationService;
        _colors = colors;
        _browserService = browserService;
    }

    public SettingsListModel CreateSettingsListModel()
    {
        // The label text is resolved once, when the row model is built. A later language change
        // shows only in rows built after it.
        var actionItem = new SettingsItemDataBuilder()
                               .WithIcon(PngIconPath.SvgIconHelpSettingsFaq)
                               .WithLeftText(_localizationService.GetLocalizedString(LocalizationKeys.Faq))
                               .WithFontFamily(HelpIconFontFamily)
                               .WithRightImage(PngIconPath.SvgArrowRight)
                               .IsEnabled()
                               .Build();

        // No automation id is set on this row, unlike the user guide and digital assistant rows.
        return new SettingsListModel(SettingsCellId.Faq, SettingsCellType.LabelTextWithChevron, true, actionItem, NavigateToFaq);
    }

    /// <summary>
    /// Tracking runs before the browser call, so the event is recorded whatever the browser call
    /// does. The metadata key constant itself is passed to OpenInExternalBrowserAsync.
    /// UserGuideItem instead looks its URL up through the branding service first.
    /// </summary>
    private async Task NavigateToFaq()
    {
        TrackingEventData(DataTrackingEventType.WebSupportFAQ, DataTrackingName.WebSupportFAQClicked, string.Empty);
        await _browserService.OpenInExternalBrowserAsync(MetaDataConstantKeys.FaqUrl);

    }

}
