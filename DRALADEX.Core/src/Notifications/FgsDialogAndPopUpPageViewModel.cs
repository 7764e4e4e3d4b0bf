/*
 * Builds the base dialog view model from a Dialog's title, message, icon and button texts, then
 * keeps its two inline icon values as settable properties.
 */
using DRALADEX.Core.Services.Notifications;

namespace DRALADEX.Core.Notifications;

public class FgsDialogAndPopUpPageViewModel : DialogAndPopUpPageViewModel
{
    public FgsDialogAndPopUpPageViewModel(Dialog dialog, Action confirm, Action cancel) :
        base(dialog.Title, dialog.Message, dialog.IconName, dialog.ConfirmButtonText, dialog.CancelButtonText, confirm, cancel)
    {
        // Copied once here, so later changes to the Dialog don't reach these properties.
        InlineMessageIcon = dialog.InlineMessageIcon;
        InlineTitleIconPng = dialog.InlineTitleIcon;
    }
    
    public string InlineMessageIcon { get; set; }
    public string InlineTitleIconPng { get; set; }
}
