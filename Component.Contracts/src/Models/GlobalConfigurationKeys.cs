namespace Component.Contracts.Models
{
    /// <summary>
    /// Configuration keys shared by the whole app rather than one component.
    /// </summary>
    public static class GlobalConfigurationKeys
    {
        private const string ServiceName = "Global";

        /// <summary>
        /// The backend environment the app talks to.
        /// </summary>
        public static readonly ConfigurationKey<Models.Environment> Environment =
            new ConfigurationKey<Models.Environment>(ServiceName, nameof(Environment), Models.Environment.Production);
    }
}
