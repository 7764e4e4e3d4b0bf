namespace Component.Contracts.Models
{
    /// <summary>
    /// Names one configuration value: the service it belongs to, its name within that service and
    /// the value read while nothing is stored.
    /// </summary>
    public class ConfigurationKey<T>
    {
        public ConfigurationKey(string serviceName, string configName, T defaultValue = default)
        {
            ServiceName = serviceName;
            ConfigName = configName;
            DefaultValue = defaultValue;
        }

        public string ServiceName { get; }

        public string ConfigName { get; }

        public T DefaultValue { get; }

        /// <summary>
        /// The storage key, unique across services.
        /// </summary>
        public string Id => $"{ServiceName}.{ConfigName}";
    }
}
