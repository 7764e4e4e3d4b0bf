namespace DRALADEX.Core.Services.PairingManager;

/// <summary>
/// Represents the operation for Resetting Configuration
/// </summary>
public interface IResetConfigurationService
{
    /// <summary>
    /// Resets the Config.
    /// </summary>
    void ResetConfiguration();
}
