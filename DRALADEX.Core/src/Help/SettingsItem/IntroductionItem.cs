/*
 * Supplies the Introduction row on the Help page, which has two actions. Tapping the info icon
 * shows the Help info dialog. The row's own action registers the onboarding pages and then shows
 * the onboarding flow for the Help scope on the UI thread.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Models;
using DRALADEX.Core.Components.Onboarding;
using DRALADEX.Core.Help.Contracts;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Settings;
using DRALADEX.Core.Settings.Contracts;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using DRALADEX.Sidebar.Models.Utilities;
using Component.Contracts.Commands;
using Component.Wellbeing.Onboarding.Services;
using Command = Component.Contracts.Command;

namespace DRALADEX.Core.Help.SettingsItem;

public class IntroductionItem : BaseSettingsItem, ISettingsItem
{
    private readonly ILocalizationService _localizationService;

    private readonly IColors _colors;

    private readonly IInfoDialogService _infoDialogService;

    private readonly IOnboardingConfigurator _onboardingConfigurator;
    private readonly IUiThreadService _uiThreadService;
    private readonly IOnboardingService _onboardingService;

    public IntroductionItem(ILocalizationService localizationService,
        IColors colors,
        IInfoDialogService infoDialogService,
        IOnboardingConfigurator onboardingConfigurator,
        IUiThreadService uiThreadService,
        IOnboardingService onboardingService)
    {
        _localizationService = localizationService;
        _colors = colors;
        _infoDialogService = infoDialogService;
        _onboardingConfigurator = onboardingConfigurator;
        _uiThreadService = uiThreadService;
        _onboardingService = onboardingService;
    }

    public SettingsListModel CreateSettingsListModel()
    {
        var actionItem = new SettingsItemDataBuilder()
                               .WithIcon(PngIconPath.SvgIconHelpSettingsIntroduction)
                               .WithLeftText(_localizationService.GetLocalizedString(LocalizationKeys.HelpPageIntroduction))
                               .WithFontFamily(HelpIconFontFamily)
                               .WithInfoImage(PngIconPath.SvgIconHelpSettingsInfo)
                               .WithRightImage(PngIconPath.SvgArrowRight)
                               .IsEnabled()
                               .Build();
        // The command starts ShowInfoPopUp and discards its task, so the tap handler returns
        // without waiting for the dialog. The Help cell id selects the introduction texts in
        // InfoDialogService.
        actionItem.InfoImageTapped = new Command(_ => _infoDialogService.ShowInfoPopUp(SettingsCellId.Help));
        // The cell type includes the info icon, matching the WithInfoImage call above. The Help id
        // is the same one the info command passes.
        return new SettingsListModel(SettingsCellId.Help, SettingsCellType.LabelTextWithChevronAndInfoIcon, true, actionItem, ShowNewFeaturePopupAsync);
    }

    private async Task ShowNewFeaturePopupAsync()
    {
        // Registration is awaited first, so Show runs only after RegisterOnboardingPages has
        // completed. Show is then run through the UI thread service, and this method waits for
        // that task as well.
        await _onboardingConfigurator.RegisterOnboardingPages();
        await _uiThreadService.ExecuteOnUiThread(async () => await _onboardingService.Show(OnboardingScope.Help));
    }
}
