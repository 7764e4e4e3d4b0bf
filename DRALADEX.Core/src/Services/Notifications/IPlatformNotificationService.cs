using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.Notifications
{
    /// <summary>
    /// Provider interface that encapsulates platform specific notification methods.
    /// </summary>
    public interface IPlatformNotificationService
    {
        /// <summary>
        /// Show basic in idle dialog to the user
        /// </summary>
        /// <param name="autoClosedCallback">Callback that can be subscribed to the event in which
        /// the popup is closed by user action or automatically interval time expires.</param>
        /// <param name="message">Message text of the idle dialog.</param>
        /// <param name="title">Title of idle dialog, if empty no title is shown.</param>
        /// <param name="acceptText">Text of accept button, if empty no button is shown.</param>
        /// <param name="cancelText">Text of cancel button, if empty no button is shown.</param>
        /// <param name="autoClosedInterval">Interval in milliseconds after which the dialog closes automatically, 
        /// default value 0 means window does not auto close.</param>
        void ShowIdleAutoCloseAlert(Action<bool, bool> autoClosedCallback, string message, string title = "", string acceptText = "", string cancelText = "", long? autoClosedInterval = null);

        /// <summary>
        /// Shows the dialog box, if the notification permission is granted
        /// </summary>
        /// <param name="title">Title.</param>
        /// <param name="message">Message.</param>
        /// <param name="accept">Accept.</param>
        /// <param name="cancel">Cancel.</param>
        /// <param name="acceptCallback">Accept callback.</param>
        /// <param name="declineCallBack">Cancel callback.</param>
        void ShowDialogBox(string title, string message, string accept, string cancel = "", Action acceptCallback = null, Action declineCallBack = null);

        /// <summary>
        /// Determines whether a dialog box is displayed or not.
        /// </summary>
        /// <returns><c>true</c> if dialog box is shown; otherwise, <c>false</c>.</returns>
        bool IsDialogBoxShown();

        /// <summary>
        /// Closes the dialog box manually
        /// </summary>
        void CloseDialogBox();
    }
}
