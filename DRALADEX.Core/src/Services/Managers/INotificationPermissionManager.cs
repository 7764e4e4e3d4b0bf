namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// Request or revoke the notifications permission
/// </summary>
public interface INotificationPermissionManager
{
    /// <summary>
    /// Request notification permission
    /// </summary>
    void RequestNotificationPermission();

    /// <summary>
    /// Deregister the notification permission
    /// </summary>
    void DeregisterNotification();
}
