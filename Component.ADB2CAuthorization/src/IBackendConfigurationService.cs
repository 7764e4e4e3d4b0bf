namespace Component.ADB2CAuthorization
{
    /// <summary>
    /// Identifies which backend the configuration service switches to.
    /// </summary>
    public enum BackendConfiguration
    {
        // the introduction page's hidden backend selector offers these two and parses the chosen position as the value
        FitAPP,
        VibeAPP,
        Production,
        Staging
    }
    public interface IBackendConfigurationService
    {
        void ChangeBackendConfiguration(BackendConfiguration configuration);
    }
}
