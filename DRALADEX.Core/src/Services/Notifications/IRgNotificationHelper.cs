/*
 * Contract for popup dialogs: confirm dialogs with optional callbacks, a confirm dialog that
 * returns the user's choice as a bool, and image, cancelable, timed, input and action-list
 * dialogs. It also covers removing every cancelable dialog at once.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Notifications
{
    public interface IRgNotificationHelper
    {
        /// <summary>
        /// This declaration has no defaults, so callers using the interface must pass all seven
        /// arguments; the implementation's defaults apply only when it is called through the class
        /// type.
        /// </summary>
        Task ShowConfirmDialog(string message, string title, string iconName, string confirmButtonText,
            string cancelButtonText, Action confirmAction, Action cancelAction);

        Task<bool> ShowConfirmDialogAndWait(string message, string title = null, string iconName = "",
           string confirmButtonText = null, string cancelButtonText = null, Action confirmAction = null, Action cancelAction = null);

        Task ShowImageDialog(string message, string imageSource, string confirmButtonText);

        Task ShowCancelableConfirmDialog(string message, string title = null, string iconName = "", Action confirmAction = null);

        Task ShowAutoTimeoutDialog(string message, string title, string iconName, TimeSpan timeout);
        Task CancelAllCancelableConfirmDialogs();

        Task ShowInputAlert(string message, string title, string buttonText, Action<string> inputCallback);

        Task ShowActionAlert(List<string> actions, Action<int> callback, string title, string cancelButtonText = null);
    }
}
