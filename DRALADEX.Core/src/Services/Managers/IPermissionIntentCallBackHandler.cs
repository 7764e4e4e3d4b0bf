namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// Represents the service that provides the permission callback
/// </summary>
public interface IPermissionIntentCallBackHandler
{
    /// <summary>
    /// This will handle the permission callback from Android Dialog.
    /// </summary>
    Task PermissionCallback();
}
