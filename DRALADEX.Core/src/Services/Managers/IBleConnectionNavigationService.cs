namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// Represents the service that provides ble connection navifation service.
/// </summary>
public interface IBleConnectionNavigationService
{
    /// <summary>
    /// Navigates to ble pairing workflow.
    /// </summary>
    Task NavigateToBlePairingWorkFlow();
}
