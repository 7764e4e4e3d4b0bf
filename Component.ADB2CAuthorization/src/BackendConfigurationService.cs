/*
 * Switches the shared static Constants between two fixed sets of values, one for staging and one
 * for production, so that any later reader of Constants, such as the token requests that use the
 * client id, scopes and sign-in authority, works against the chosen environment. Derived values in
 * each branch are built from fields set just before them, and the change takes effect only for
 * work that starts afterwards.
 */
using Microsoft.Extensions.Logging;

namespace Component.ADB2CAuthorization
{
    /// <summary>
    /// This service is used to change the configuration between staging and production
    /// </summary>
    public class BackendConfigurationService : IBackendConfigurationService
    {
        private readonly ILogger<BackendConfigurationService> _logger;
        /// <summary>
        /// Stores the logger, which is used only to record which environment was applied.
        /// </summary>
        public BackendConfigurationService(ILogger<BackendConfigurationService> logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// This method changes the configuration of the application dynamically.
        /// </summary>
        /// <param name="configuration">Indicated whether to change to production or staging environment variables</param>
        public void ChangeBackendConfiguration(BackendConfiguration configuration)
        {
            // Only Staging takes this branch; any other value, including an enum value cast from
            // an undefined integer, selects production.
            if(configuration == BackendConfiguration.Staging)
            {
                Constants.TenantName = "stagingtenant";
                Constants.TenantId = "stagingtenant.example";
                Constants.ClientId = "YOUR_STAGING_CLIENT_ID";
                Constants.SignInPolicy = "B2C_1_signin_vibe";
                Constants.IosKeychainSecurityGroups = "com.allebex.draladex";
                Constants.Scopes = new string[] { $"https://stagingtenant.example/api-mgt/easyfit.vibeapi.fullaccess" };
                Constants.PairingName = "easyfit-api-evaluation.cloudapi-staging.example";
                // Must come after TenantName and TenantId are assigned, since it reads them;
                // AuthoritySignIn then appends SignInPolicy, so moving these lines upward would
                // build the authority from the previous environment's values.
                Constants.AuthorityBase = $"https://{ Constants.TenantName }.b2clogin.com/tfp/{ Constants.TenantId}/";
                Constants.AuthoritySignIn = Constants.AuthorityBase + Constants.SignInPolicy;
                // Built from PairingName set just above, so it has to follow it.
                Constants.PairingIdUrl = $"https://{ Constants.PairingName }/vibeapi/v1/user/device/arcpairing";

                _logger.LogInformation($"ADB2CAuthorization Component configuration changed to Staging");
            }
            else
            {
                // Same order rule as the staging branch: the tenant, policy and pairing name are
                // set before the derived authority and pairing URLs.
                Constants.TenantName = "productiontenant";
                Constants.TenantId = "productiontenant.example";
                Constants.ClientId = "YOUR_PRODUCTION_CLIENT_ID";
                Constants.SignInPolicy = "B2C_1_signin_vibe";
                Constants.IosKeychainSecurityGroups = "com.allebex.draladex";
                Constants.Scopes = new string[] { $"https://productiontenant.example/api-mgt/easyfit.vibeapi.fullaccess" };
                Constants.PairingName = "vibenow-api.cloudapi.example";
                Constants.AuthorityBase = $"https://{ Constants.TenantName }.b2clogin.com/tfp/{ Constants.TenantId}/";
                Constants.AuthoritySignIn = Constants.AuthorityBase + Constants.SignInPolicy;
                Constants.PairingIdUrl = $"https://{ Constants.PairingName }/vibeapi/v1/user/device/arcpairing";

                _logger.LogInformation($"ADB2CAuthorization Component configuration changed to Production");
            }
        }
    }
}
