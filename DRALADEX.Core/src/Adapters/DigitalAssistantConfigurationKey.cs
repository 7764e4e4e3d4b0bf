using Component.Contracts.Models;

namespace DRALADEX.Core.Adapters
{
    /// <summary>
    /// The digital assistant names its stored values by plain string keys; the app keeps them in
    /// its configuration under one service name, so the assistant's adapter and the app's own
    /// callers read and write the same entries.
    /// </summary>
    public static class DigitalAssistantConfigurationKey
    {
        public const string ServiceName = "DigitalAssistant";

        public static ConfigurationKey<T> For<T>(string key) => new ConfigurationKey<T>(ServiceName, key);
    }
}
