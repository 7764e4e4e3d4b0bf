/*
 * Builds the Help-settings list entry for contacting support. CreateSettingsListModel assembles
 * the cell's text and images with a builder, starts a check on whether logs can be sent, attaches
 * an info pop-up command to the info image, and returns a navigate-type list model whose action is
 * the contact service's ContactZentanix method. The log check finishes after the model is
 * returned, so its details line can appear on the cell later.
 */
using Component.Contracts;
using DRALADEX.Core.Settings.Contracts;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Settings;
using DRALADEX.Sidebar.Models.Builders;
using Component.Contracts.Models;
using Component.Contracts.Commands;
using Component.Command;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Interfaces.Views.Utilities;
using DRALADEX.Core.Services.SendLogs;
using Microsoft.Maui.Controls;
using DRALADEX.Core.Help.Contracts;
using DRALADEX.Sidebar.Models;
using DRALADEX.Sidebar.Models.Utilities;

namespace DRALADEX.Core.Help.SettingsItem
{
    public class ContactUsItem : BaseSettingsItem, ISettingsItem
    {
        private readonly ILocalizationService _localizationService;
        private readonly IColors _colors;
        private readonly ISendLogFeature _sendLogFeature;
        private readonly IInfoDialogService _infoDialogService;
        private readonly IContactZentanixService _contactZENTANIXService;

        public ContactUsItem(ILocalizationService localizationService,
            IColors colors,
            ISendLogFeature sendLogFeature,
            IInfoDialogService infoDialogService,
            IContactZentanixService contactZENTANIXService)
        {
            _localizationService = localizationService;
            _colors = colors;
            _sendLogFeature = sendLogFeature;
            _infoDialogService = infoDialogService;
            _contactZENTANIXService = contactZENTANIXService;
        }

        public SettingsListModel CreateSettingsListModel()
        {
            var contactUsItemData = new SettingsItemDataBuilder()
                 .WithIcon(PngIconPath.SvgIconHelpSettingsContactUs)
                .WithLeftText(_localizationService.GetLocalizedString(LocalizationKeys.HelpContactUs))
                .WithFontFamily(HelpIconFontFamily)
                .WithInfoImage(PngIconPath.SvgIconHelpSettingsInfo)
                .WithRightImage(PngIconPath.SvgArrowRight)
                .Build();

            // The task isn't awaited, so the model is handed back at once. The details text is set
            // later, and only when the check yields true; on false the cell gets no details line.
            _sendLogFeature.CanSendLogs().ContinueWith(x =>
           {
               if (x.Result)
               {
                   // The continuation can run off the UI thread, so the property change is posted
                   // to the main thread, where bound views can update.
                   Device.BeginInvokeOnMainThread(() => contactUsItemData.SettingsCellDetails = _localizationService.GetLocalizedString(LocalizationKeys.HelpContactUsDetails));
               }
           });


            ICommand tappedInfoImageCommand = new Component.Contracts.Command((_) =>
            {
                _infoDialogService.ShowInfoPopUp(SettingsCellId.ContactUs);
            });

            contactUsItemData.InfoImageTapped = tappedInfoImageCommand;


            // ContactZentanix is passed as a method group, so contacting runs only when the cell's
            // action is invoked.
            return new SettingsListModel(SettingsCellId.ContactUs, SettingsCellType.Navigate, true, contactUsItemData, _contactZENTANIXService.ContactZentanix);

        }


    }
}
