namespace DRALADEX.Core.Services.Permission
{
    /// <summary>
    /// Provides notifications permission related operations
    /// </summary>
    public interface INotificationPermissionService 
    {
        /// <summary>
        /// Requests the notification permission
        /// </summary>
        Task RequestNotificationPermission();

        /// <summary>
        /// Displays the Notification permission not granted alert.
        /// </summary>
        /// <returns>A task on the notification permission not granted alert.</returns>
        Task DisplayNotificationPermissionNotGrantedAlert();

        /// <summary>
        /// Displays the user to enable notification permission in settings alert.
        /// </summary>
        /// <returns>A task on the user to enable notification permission in settings alert.</returns>
        Task DisplayUserToEnableNotificationPermissionInSettingsAlert();
    }
}
