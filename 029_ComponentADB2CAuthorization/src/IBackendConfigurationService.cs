namespace Component.ADB2CAuthorization
{
    /// <summary>
    /// Identifies which backend the configuration service switches to.
    /// </summary>
    public enum BackendConfiguration
    {
        Production,
        Staging
    }
    public interface IBackendConfigurationService
    {
        void ChangeBackendConfiguration(BackendConfiguration configuration);
    }
}
