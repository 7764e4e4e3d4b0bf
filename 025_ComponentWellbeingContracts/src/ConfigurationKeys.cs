using Component.Contracts.Models;

namespace Component.Wellbeing.Contracts
{
    /// <summary>
    /// Every key created here is scoped under ServiceName as its service part.
    /// </summary>
    public static class ConfigurationKeys
    {
        public const string ServiceName = "Wellbeing";
        
        private static ConfigurationKey<T> CreateConfigurationKey<T>(string configName)
        {
            return new ConfigurationKey<T>(ServiceName, configName);
        }
    }
}
