namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// Represents the service that holds the permission intent view model
/// </summary>
public interface IPermissionIntentViewModelHolder
{
    /// <summary>
    /// Gets or Sets the current callback handler.
    /// </summary>
    IPermissionIntentCallBackHandler CurrentCallbackHandler { get; set; }
}
