/*
 * Obtains Azure AD B2C authentication results by building an MSAL public client from the Constants
 * settings and handing it to the injected IAuthenticationService, either for interactive sign-in
 * or for a silent attempt for a given account. Every call builds a fresh client, and every failure
 * is logged and then rethrown unchanged to the caller.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Microsoft.Identity.Client;


namespace Component.ADB2CAuthorization
{
    public class AuthorizationService : IAuthorizationService
    {
        readonly IAuthenticationService _authenticationService;
        readonly ILogger<AuthorizationService> _logger;
        public AuthorizationService(IAuthenticationService authenticationService, ILogger<AuthorizationService> logger)
        {
            _authenticationService = authenticationService;
            _logger = logger;
            _logger.LogInformation($"Ctor AuthorizationService");
        }
        /// <summary>
        /// Client id, iOS keychain group and sign-in authority all come from Constants, and the
        /// redirect URI wraps the client id as msal{ClientId}://auth, so a change to ClientId
        /// changes both.
        /// </summary>
        IPublicClientApplication CreateIPublicClientApplication()
        {
            _logger.LogInformation("create client PublicClientApplicationBuilder");
            return PublicClientApplicationBuilder.Create(Constants.ClientId)
        .WithIosKeychainSecurityGroup(Constants.IosKeychainSecurityGroups)
        .WithB2CAuthority(Constants.AuthoritySignIn)
      .WithRedirectUri($"msal{Constants.ClientId}://auth")
      .Build();
        }
        public async Task<AuthenticationResult> GetAuthorizationResultAsync(object UiParent)
        {
            try
            {
                _logger.LogInformation($"GetAuthenticationResult interactively()");
                IPublicClientApplication client = CreateIPublicClientApplication();
                var result = await _authenticationService.GetAuthenticationResult(client, UiParent);
                _logger.LogInformation("received result");
                return result;
            }
            catch (Exception ex)
            {
                _logger.LogTrace(ex, ex.Message);
                _logger.LogError(ex, "Error in ADB2CComponent :  Authorization Service: GetAuthorizationResultAsync");
                // A bare throw keeps the original stack trace, so callers get the same exception
                // that was just logged.
                throw;
            }
        }
        public async Task<AuthenticationResult> GetAuthorizationTokenSilentAsync(object uiParent, string accountID, bool isInteractiveAuthenticationRequiredOnFailure = true)
        {
            try
            {
                _logger.LogInformation($"GetAuthenticationResult Silently()");

                IPublicClientApplication client = CreateIPublicClientApplication();
                // The fallback flag is passed through untouched, and the authentication service
                // decides whether interactive sign-in happens after a silent failure.
                var result = await _authenticationService.GetAuthenticationResultSilent(client, uiParent, accountID, isInteractiveAuthenticationRequiredOnFailure);
                _logger.LogInformation("received result");
                return result;
            }
            catch (Exception ex)
            {
                _logger.LogTrace(ex, ex.Message);
                _logger.LogError(ex, "Error in ADB2CComponent :  Authorization Service : GetAuthorizationTokenSilentAsync");
                throw;
            }
        }


    }
}
