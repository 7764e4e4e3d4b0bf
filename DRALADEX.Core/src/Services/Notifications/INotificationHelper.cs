using Component.DigitalAssistant.Chat.MenuEntries;

namespace DRALADEX.Core.Services.Notifications
{
    /// <summary>
    /// Provides an operation to create a dialog and show it.
    /// </summary>
    public interface INotificationHelper
    {
        /// <summary>
        /// Shows the confirm dialog.
        /// </summary>
        /// <returns>The confirm dialog.</returns>
        /// <param name="dialog">Dialog.</param>
        Task ShowConfirmDialog(Dialog dialog);

        /// <summary>
        /// Shows the confirm dialog.
        /// </summary>
        /// <param name="dialog">Dialog instance.</param>
        /// <param name="showWarningIcon">True to display an warning icon, false otherwise.</param>
        Task ShowConfirmDialog(Dialog dialog, bool showWarningIcon);

        /// <summary>
        /// Shows an image dialog.
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="imageSource">Image source</param>
        /// <param name="confirmButtonText">Text for the confirm button (Optional)</param>
        Task ShowImageDialog(string message, string imageSource, string confirmButtonText = null);

        /// <summary>
        /// Shows the confirm dialog and waits for the user to press the accept button.
        /// <remarks>If the user does not press the accept button, because he cancels the dialog, the returned task will complete, but fals will be returned.</remarks>
        /// </summary>
        /// <returns>True, when the user accepted the dialog, false when the dialog was canceled.</returns>
        /// <param name="dialog">Dialog.</param>
        Task<bool> ShowConfirmDialogAndWait(Dialog dialog);

        /// <summary>
        /// Shows the confirm inline dialog.
        /// </summary>
        /// <returns>The confirm inline dialog.</returns>
        /// <param name="dialog">The dialog.</param>
        /// <param name="shouldShowInlineWarningIcon">Should show the inline warning icon.</param>
        Task ShowConfirmCancelInlineDialog(Dialog dialog, bool shouldShowInlineWarningIcon = true);

        /// <summary>
        /// Shows the cancelable confirm dialog.
        /// </summary>
        /// <returns>The cancelable confirm dialog.</returns>
        /// <param name="dialog">Dialog.</param>
        Task ShowCancelableConfirmDialog(Dialog dialog);

        /// <summary>
        /// Displays autotimeout action dialogue when its button wasn't clicked within the given time
        /// </summary>
        /// <returns>The action dialog.</returns>
        /// <param name="message">Message.</param>
        /// <param name="title">Title.</param>
        /// <param name="iconName">Icon Name.</param>
        /// <param name="timeout">Timeout.</param>
        Task ShowAutoTimeoutDialog(string message, string title, string iconName, TimeSpan timeout);

        /// <summary>
        /// Cancels all popups.
        /// </summary>
        /// <returns>The all cancelable confirm dialogs.</returns>
        Task CancelAllCancelableConfirmDialogs();

        /// <summary>
        /// Shows an keyboard dialog
        /// </summary>
        /// <returns>The alert.</returns>
        /// <param name="message">Message.</param>
        /// <param name="title">Title.</param>
        /// <param name="buttonText">Button Text.</param>
        /// <param name="inputCallback">Input Callback.</param>
        Task ShowInputAlert(string message, string title, string buttonText, Action<string> inputCallback);

        /// <summary>
        /// Displays an alert dialog with a list of actions
        /// </summary>
        /// <returns>The action alert.</returns>
        /// <param name="actions">Actions.</param>
        /// <param name="callback">Callback.</param>
        /// <param name="title">Title.</param>
        /// <param name="cancelButtonText">Cancel button text.</param>
        Task ShowActionAlert(List<string> actions, Action<int> callback, string title, string cancelButtonText = null);

        /// <summary>
        /// Displays an alert dialog with a list of actions with menu icons
        /// </summary>
        /// <returns>The action alert with the menu icons.</returns>
        /// <param name="actions">Actions.</param>
        /// <param name="callback">Callback.</param>
        /// <param name="title">Title.</param>
        /// <param name="cancelButtonText">Cancel button text.</param>
        Task ShowActionAlertWithMenuIcons(List<SettingsMenuRowItem> actions, Action<int> callback, string title, string cancelButtonText = null);

        /// <summary>
        /// Shows an alert message for the Acoustic Pairing Minimum Volume notification which instructs users 
        /// to increase the volume until ONLY they can hear the signal. 
        /// </summary>
        /// <param name="title">title.</param>
        /// <param name="subHeader">content or subheader.</param>
        /// <param name="message">message subheader.</param>
        /// <param name="minimumVolumeMessage">minimumVolumeMessage acoustic setting minimum volume.</param>
        void ShowVolumeAlert(string title, string subHeader, string message, string minimumVolumeMessage);

        /// <summary>
        /// Creates a DialogBuilder
        /// </summary>
        /// <returns>A new DialogBuilder instance</returns>
        DialogBuilder CreateDialogBuilder();

        /// <summary>
        /// Shows the FGS confirm dialog and waits for the user to press the accept button.
        /// <remarks>If the user does not press the accept button, because he cancels the dialog, the returned task will complete, but fals will be returned.</remarks>
        /// </summary>
        /// <returns>True, when the user accepted the dialog, false when the dialog was canceled.</returns>
        /// <param name="dialog">Dialog.</param>
        Task<bool> ShowFgsConfirmDialogAndWait(Dialog dialog);

        /// <summary>
        /// Shows the confirm inline dialog and waits for the user to press the accept button.
        /// <remarks>If the user does not press the accept button, because he cancels the dialog, the returned task will complete, but fals will be returned.</remarks>
        /// </summary>
        /// <param name="dialog">Dialog.</param>
        Task<bool> ShowConfirmInlineDialogAndWait(Dialog dialog);

        /// <summary>
        /// Shows the image dialog and waits for the user to press the accept button.
        /// <remarks>If the user does not press the accept button, because he cancels the dialog, the returned task will complete, but fals will be returned.</remarks>
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="imageSource">Image source</param>
        /// <param name="confirmButtonText">Text for the confirm button (Optional)</param>
        Task<bool> ShowImageDialogAndWait(string message, string imageSource, string confirmButtonText);

    }
}
