namespace DRALADEX.Core.Services.RemoteFitting;

/// <summary>
/// Represents the RemoteFitting Configuration Updater.
/// </summary>
public interface IRemoteFittingConfigurationUpdater : IDisposable
{
    /// <summary>
    /// Registers for configuration changes.
    /// </summary>
    void RegisterForConfigurationChanges();

    /// <summary>
    /// Checks the and update configuration.
    /// </summary>
    Task CheckAndUpdateConfiguration();
}
