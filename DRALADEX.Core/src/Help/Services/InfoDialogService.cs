/*
 * Shows an information dialog for a settings row. It maps the row's cell id to a title key and a
 * description key, builds the dialog with an info icon, and waits on the wait variant of the show
 * call.
 */
using DRALADEX.Core.Help.Contracts;
using DRALADEX.Core.Helpers;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Sidebar.Models.Utilities;

namespace DRALADEX.Core.Help.Services;

public class InfoDialogService : IInfoDialogService
{
    private readonly INotificationHelper _notificationHelper;

    public InfoDialogService(INotificationHelper notificationHelper)
    {
        _notificationHelper = notificationHelper;
    }

    /// <summary>
    /// Three cell ids have their own texts. Any other id gets the Contact Us title and description,
    /// and that case is the only one with a vertical layout.
    /// </summary>
    public async Task ShowInfoPopUp(SettingsCellId cellId)
    {
        // Every path through the switch assigns all three values, so these empty initial values
        // are never used to build the dialog.
        var key = string.Empty;
        var description = string.Empty;
        var verticalLayout = false;
        switch (cellId)
        {
            case SettingsCellId.Help:
                key = LocalizationKeys.HelpPageIntroduction;
                description = LocalizationKeys.Unified_Help_Introduction_Description;
                break;
            case SettingsCellId.AudiologistInfo:
                key = LocalizationKeys.AudiologistPageTitle;
                description = LocalizationKeys.Unified_Help_Professional_Description;
                break;
            case SettingsCellId.BluetoothCalls:
                key = LocalizationKeys.StreamingViaBluetoothTitle;
                description = LocalizationKeys.StreamingViaBluetoothDescription;
                break;
            default:
                key = LocalizationKeys.HelpContactUs;
                description = LocalizationKeys.Unified_Help_ContactUs_Description;
                verticalLayout = true;
                break;
        }

        var dialog = _notificationHelper.CreateDialogBuilder()
                                        .WithLocalizedTitle(key)
                                        .WithLocalizedMessage(description)
                                        .WithInlineTitleIcon(ElviRioFontIcons.Info)
                                        .WithFontInlineTitleIcon("ElviRioSettings")
                                        .WithVerticalLayout(verticalLayout)
                                        .Build();
        // The wait variant is awaited, so this method's task finishes only when that call
        // finishes. IntroductionItem starts this method from a command without awaiting it.
        await _notificationHelper.ShowConfirmInlineDialogAndWait(dialog);
    }
}
