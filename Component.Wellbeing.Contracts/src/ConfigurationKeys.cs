using Component.Contracts.Models;

namespace Component.Wellbeing.Contracts
{
    /// <summary>
    /// Every key created here is scoped under ServiceName as its service part.
    /// </summary>
    public static class ConfigurationKeys
    {
        public const string ServiceName = "Wellbeing";

        /// <summary>
        /// Set while the selected hearing system is ready for use; the wellbeing component is active then.
        /// </summary>
        public static readonly ConfigurationKey<bool> IsWellbeingActive = CreateConfigurationKey<bool>(nameof(IsWellbeingActive));
        
        private static ConfigurationKey<T> CreateConfigurationKey<T>(string configName)
        {
            return new ConfigurationKey<T>(ServiceName, configName);
        }
    }
}
