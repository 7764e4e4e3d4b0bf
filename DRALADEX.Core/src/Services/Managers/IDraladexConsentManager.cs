namespace DRALADEX.Core.Services.Managers;

/// <summary>
/// Interface for DRALADEX consent manager.
/// </summary>
public interface IDraladexConsentManager
{
    /// <summary>
    /// Determines if UPID is available.
    /// </summary>
    /// <returns>True, if we have a UPID, False otherwise.</returns>
    Task<bool> IsUpidAvailable();

    /// <summary>
    /// Resets the consent status on new UPID.
    /// </summary>
    Task ResetConsentStatusOnNewUPID();
}
