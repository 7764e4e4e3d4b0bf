/*
 * Builds the settings-list row that opens the audiologist page. The row shows a localized title,
 * an icon and an info image, and tapping that image shows the info pop-up for the Professional
 * cell. Tapping the row itself runs ShowProfessional, which navigates to the audiologist view.
 */
using DRALADEX.Core.Help.Contracts;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Settings.Contracts;
using DRALADEX.Core.Settings;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using DRALADEX.Sidebar.Models.Utilities;
using Component.Contracts;
using Component.Command;
using System.Threading.Tasks;
using Component.Telecare.Chat;

namespace DRALADEX.Core.Menu.MenuItem
{
    public class ProfessionalItem : BaseSettingsItem, ISettingsItem
    {
        private readonly ILocalizationService _localizationService;
        private readonly IColors _colors;
        private readonly IInfoDialogService _infoDialogService;
        private readonly INavigationService _navigationService;

        public ProfessionalItem(ILocalizationService localizationService,
                                IColors colors,
                                IInfoDialogService infoDialogService,
                                INavigationService navigationService)
        {
            _localizationService = localizationService;
            _colors = colors;
            _infoDialogService = infoDialogService;
            _navigationService = navigationService;
        }

        public SettingsListModel CreateSettingsListModel()
        {
            // The localization key, not the translated text, is used as the automation id, so UI
            // automation finds the row in any language.
            var itemModelData = new SettingsItemDataBuilder()
                .WithIcon(PngIconPath.SvgIconHelpSettingsProfessional)
                .WithLeftText(_localizationService.GetLocalizedString(LocalizationKeys.AudiologistPageTitle))
                .WithFontFamily(HelpIconFontFamily)
                .WithInfoImage(PngIconPath.SvgIconHelpSettingsInfo)
                .WithAutomationId(LocalizationKeys.AudiologistPageTitle)
                .WithInfoImageTapped(new Command(_ => _infoDialogService.ShowInfoPopUp(SettingsCellId.Professional)))
                .IsEnabled(true)
                .Build();

            // ShowProfessional is passed as a delegate, not called here, so navigation only
            // happens when the row's action runs.
            return new SettingsListModel(
                SettingsCellId.Professional,
                SettingsCellType.ImageText,
                true,
                itemModelData,
                ShowProfessional);
        }

        /// <summary>
        /// Passes null as the navigation parameter and returns the navigation task to whoever runs
        /// the row's action.
        /// </summary>
        private Task ShowProfessional() => _navigationService.NavigateAsync(NavigationPaths.AudiologistView, null);
    }
}
