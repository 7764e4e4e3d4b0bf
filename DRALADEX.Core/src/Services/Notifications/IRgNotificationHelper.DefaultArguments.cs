/*
 * Dialog helper contract covering confirm, image, auto-timeout, input and action dialogs. Most
 * take optional texts and callbacks that default to null.
 */
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Notifications
{
    public interface IRgNotificationHelper
    {
        Task ShowConfirmDialog(string message, string title = null, string iconName = "",
            string confirmButtonText = null, string cancelButtonText = null,
            Action confirmAction = null, Action cancelAction = null);

        Task ShowImageDialog(string message, string imageSource, string confirmButtonText = null);

        /// <summary>
        /// Takes the same parameters as ShowConfirmDialog, but its task yields a bool the caller
        /// can await.
        /// </summary>
        Task<bool> ShowConfirmDialogAndWait(string message, string title = null, string iconName = "",
            string confirmButtonText = null, string cancelButtonText = null,
            Action confirmAction = null, Action cancelAction = null);

        /// <summary>
        /// Only a confirm action can be passed here. These dialogs pair with
        /// CancelAllCancelableConfirmDialogs below.
        /// </summary>
        Task ShowCancelableConfirmDialog(string message, string title = null, string iconName = "",
            Action confirmAction = null);

        /// <summary>
        /// Unlike the other dialogs, every argument is required here, including the TimeSpan
        /// timeout.
        /// </summary>
        Task ShowAutoTimeoutDialog(string message, string title, string iconName, TimeSpan timeout);
        Task CancelAllCancelableConfirmDialogs();

        Task ShowInputAlert(string message, string title, string buttonText, Action<string> inputCallback);

        /// <summary>
        /// The callback receives an int, and cancelButtonText is the only optional argument.
        /// </summary>
        Task ShowActionAlert(System.Collections.Generic.List<string> actions, System.Action<int> callback, string title, string cancelButtonText = null);
    }
}
