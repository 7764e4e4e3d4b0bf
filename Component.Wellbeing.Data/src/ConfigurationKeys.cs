/*
 * Declares configuration keys for the WellbeingData service; each key is built from the service
 * name, its own name and default(T), which is false for the bool flag.
 */
using Component.Contracts.Models;

namespace Component.Wellbeing.Data
{
    public static class ConfigurationKeys
    {
        public const string ServiceName = "WellbeingData";
        private static ConfigurationKey<T> CreateConfigurationKey<T>(string configName) => new ConfigurationKey<T>(ServiceName, configName, default(T));

        public static readonly ConfigurationKey<bool> UseWellbeingMockData = CreateConfigurationKey<bool>("UseWellbeingMockData");
    }
}
