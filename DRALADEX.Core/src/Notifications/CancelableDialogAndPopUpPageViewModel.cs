/*
 * Adds nothing to its base: both constructors forward their arguments unchanged, one with only
 * confirm text and action, the other also with cancel text and a cancel action.
 */
using System;

namespace DRALADEX.Core.Notifications;

public class CancelableDialogAndPopUpPageViewModel : DialogAndPopUpPageViewModel
{

    public CancelableDialogAndPopUpPageViewModel(string title, string message, string iconName, string confirmButtonText,
        Action confirm) : base(title, message, iconName, confirmButtonText, confirm)
    {
    }

    public CancelableDialogAndPopUpPageViewModel(string title, string message, string iconName, string confirmButtonText,
        string cancelButtonText, Action confirm, Action cancel) : base(title, message, iconName, confirmButtonText, cancelButtonText, confirm, cancel)
    {
    }
}
