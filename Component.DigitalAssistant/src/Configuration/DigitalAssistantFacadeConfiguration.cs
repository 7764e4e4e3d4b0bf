using System;
using System.Text;

namespace Component.DigitalAssistant.Configuration
{
    /// <summary>
    /// Addresses and credentials of the assistant's backend facade (dialog graphs and ML solutions)
    /// per backend environment.
    /// </summary>
    public static class DigitalAssistantFacadeConfiguration
    {
        /// <summary>
        /// Setting that points every environment at another backend (scheme, host and port), e.g.
        /// a backend on this machine; unset, the environment's own host is used.
        /// </summary>
        public const string BackendUrlSetting = "DIGITAL_ASSISTANT_BACKEND_URL";

        private const string DevelopmentHost = "https://da-facade.cloudapi-dev.vendor.example";
        private const string StagingHost = "https://da-facade.cloudapi-staging.vendor.example";
        private const string ProductionHost = "https://da-facade.cloudapi.vendor.example";

        private const string MlSolutionPath = "/api/ml/solution";
        private const string DialogGraphPath = "/api/dialog-engine";

        public const string FacadeUsername = "digital-assistant";
        public const string FacadePassword = "<FACADE_PASSWORD>";

        public static string GetMlSolutionUrl(BackendEnvironment environment) => GetHost(environment) + MlSolutionPath;

        /// <summary>
        /// Base address of the dialog graphs; the graph kind is appended as a further path part.
        /// </summary>
        public static string GetDialogGraphUrl(BackendEnvironment environment) => GetHost(environment) + DialogGraphPath;

        /// <summary>
        /// Value of the Authorization header: basic authentication with the facade user.
        /// </summary>
        public static string GetFacadeToken()
            => "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes($"{FacadeUsername}:{FacadePassword}"));

        private static string GetHost(BackendEnvironment environment)
        {
            var configuredHost = Environment.GetEnvironmentVariable(BackendUrlSetting);
            if (!string.IsNullOrWhiteSpace(configuredHost))
            {
                return configuredHost.TrimEnd('/');
            }

            switch (environment)
            {
                case BackendEnvironment.Development:
                    return DevelopmentHost;
                case BackendEnvironment.Staging:
                    return StagingHost;
                case BackendEnvironment.Production:
                    return ProductionHost;
                default:
                    throw new NotSupportedException($"Service URL for {environment} not found!");
            }
        }
    }
}
