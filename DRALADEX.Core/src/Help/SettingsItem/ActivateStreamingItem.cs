/*
 * Builds the Help-settings list entry that leads to the streaming activation instructions. The
 * constructor keeps the injected services. CreateSettingsListModel assembles the cell's text and
 * images with a builder, attaches a command to the info image that opens the pop-up for the
 * streaming-activation cell, and returns a navigate-type list model whose action opens the
 * activation information page.
 */
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using Component.Contracts.Models;
using DRALADEX.Core.Help.Contracts;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Settings;
using DRALADEX.Core.Settings.Contracts;
using DRALADEX.Navigation.Contracts;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Builders;
using DRALADEX.Sidebar.Models.Utilities;

namespace DRALADEX.Core.Help.SettingsItem
{
    public class ActivateStreamingItem : BaseSettingsItem, ISettingsItem
    {
        private readonly INavigationService _navigationService;
        private readonly ILocalizationService _localizationService;
        private readonly IColors _colors;
        private readonly IInfoDialogService _infoDialogService;

        public ActivateStreamingItem(INavigationService navigationService, ILocalizationService localizationService,
            IColors colors, IInfoDialogService infoDialogService)
        {
            _navigationService = navigationService;
            _localizationService = localizationService;
            _colors = colors;
            _infoDialogService = infoDialogService;
        }

        public SettingsListModel CreateSettingsListModel()
        {
            // The left text is looked up when the model is built, so the cell holds the string
            // that was current at that moment.
            var activateStreamingItemData = new SettingsItemDataBuilder()
                .WithIcon(PngIconPath.SvgIconStreaming)
                .WithLeftText(_localizationService.GetLocalizedString(LocalizationKeys.StreamingActivationInstructionPageTitle))
                .WithFontFamily(HelpIconFontFamily)
                .WithInfoImage(PngIconPath.SvgIconHelpSettingsInfo)
                .WithRightImage(PngIconPath.SvgArrowRight)
                .Build();

            // The command ignores its parameter; the pop-up is chosen only by the cell id, which
            // is the same id the list model is created with below.
            ICommand tappedInfoImageCommand = new Command((_) =>
            {
                _infoDialogService.ShowInfoPopUp(SettingsCellId.StreamingActivation);
            });

            activateStreamingItemData.InfoImageTapped = tappedInfoImageCommand;


            // Navigation is passed as a lambda, so the page opens only when the cell's action is
            // invoked, not while the list is being built.
            return new SettingsListModel(SettingsCellId.StreamingActivation, SettingsCellType.Navigate, true, activateStreamingItemData,
                () => _navigationService.NavigateAsync(DraladexViewPaths.ActivateStreamingInformationPage));



        }
    }
}
