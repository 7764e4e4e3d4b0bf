using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.HttpManager;
using Microsoft.Extensions.Logging;
using Microsoft.Identity.Client;

namespace Component.ADB2CAuthorization
{
    /// <summary>
    /// This class contains the logic to authenticate the user using the Oauth2 Authentication Code flow.
    /// Login credentials are stored in Azure AD B2C.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AuthenticationService : IAuthenticationService
    {
        private readonly ILogger<AuthorizationService> _logger;

        /// <summary>
        /// Constructor for Authentication Service
        /// </summary>
        /// <param name="logger"></param>
        public AuthenticationService(ILogger<AuthorizationService> logger)
        {
            _logger = logger;
        }

        #region method implementation

        /// <summary>
        /// This interface is for getting authentication results from user. 
        /// If users not logged in earlier then it will prompt them to enter login credentials.
        /// Else it will return authentication results with an access token.
        /// </summary>
        public async Task<AuthenticationResult> GetAuthenticationResult(IPublicClientApplication client, object uiParent)
        {
            try
            {
                _logger.LogInformation($"Getting AuthResult");

                // Prompt.SelectAccount shows the account picker even when a cached session exists,
                // so this path always involves the user. Session reuse happens only in the silent
                // method below.
                var authResult = await client.AcquireTokenInteractive(Constants.Scopes)
                                             .WithPrompt(Prompt.SelectAccount)
                                             .WithParentActivityOrWindow(uiParent)
                                             .WithUseEmbeddedWebView(true)
                                             .ExecuteAsync();

                _logger.LogInformation($"Received AuthResult");

                return authResult;
            }
            catch (Exception exception)
            {
                _logger.LogTrace(exception, exception.Message);
                _logger.LogError(exception, "Error in ADB2CComponent :  Authentication Service : GetAuthenticationResult");
                throw;
            }
        }

        /// <summary>
        /// This interface is used to get authentication results of silent login users.
        /// If users logged in and trying to access other application
        /// then it will extract access token from authentication results and return it.
        /// </summary>
        public async Task<AuthenticationResult> GetAuthenticationResultSilent(IPublicClientApplication client, object uiParent, string accountID, bool isInteractiveAuthenticationRequiredOnFailure = true)
        {
            try
            {
                _logger.LogInformation($"GetAccountsAsync()");

                var accounts = await client.GetAccountsAsync();
                
                _logger.LogInformation($"account counts:-> {accounts.Count()}");
                // The account is matched by exact, case-sensitive comparison of
                // HomeAccountId.Identifier. If none matches, null is passed and MSAL asks for user
                // interaction, which lands in the MsalUiRequiredException handler.
                var authResult = await client.AcquireTokenSilent(Constants.Scopes, accounts.FirstOrDefault(acc => acc.HomeAccountId.Identifier.Equals(accountID))).ExecuteAsync();
                
                _logger.LogInformation($"acquire token silent()");

                return authResult;
            }
            catch (MsalUiRequiredException uiRequiredException)
            {
                _logger.LogTrace(uiRequiredException, uiRequiredException.Message);
                _logger.LogError(uiRequiredException, "Error in ADB2CComponent :  Authentication Service : GetAuthenticationResultSilent");

                // When the caller opts out, the original MsalUiRequiredException is rethrown
                // unchanged, so the caller decides whether to show a login window.
                if (!isInteractiveAuthenticationRequiredOnFailure)
                {
                    _logger.LogInformation($"Client requested not to re-login if silent auth fails, hence throwing the exception to client without relogin");
                    throw;
                }
                
                try
                {
                    // GetAuthenticationResult already logs its own failures, so an MsalException
                    // here is logged twice. Other exception types from this call are not caught by
                    // the final handler, which covers only the outer try.
                    return await GetAuthenticationResult(client, uiParent);
                }
                catch (MsalException exception)
                {
                    _logger.LogTrace(exception, exception.Message);
                    _logger.LogError(exception, "Error in ADB2CComponent :  Authentication Service : GetAuthenticationResultSilent");
                    throw;
                }
            }
            catch (Exception exception)
            {
                // Failures other than MsalUiRequiredException, such as service or network errors,
                // never fall back to interactive login.
                _logger.LogTrace(exception, exception.Message);
                _logger.LogError(exception, "Error in ADB2CComponent :  Authentication Service : GetAuthenticationResultSilent");
                throw;
            }
        }

        /// <summary>
        /// Acquires a token for the scope silently with the first cached account; when the user has to
        /// sign in again, falls back to interactive sign-in only if the flag allows it.
        /// </summary>
        public async Task<AuthenticationToken> GetToken(string scope, bool isInteractiveAuthenticationRequiredOnFailure)
        {
            var scopes = new[] { Constants.ApiScopeBase + scope };
            var client = PublicClientApplicationBuilder.Create(Constants.ClientId)
                .WithIosKeychainSecurityGroup(Constants.IosKeychainSecurityGroups)
                .WithB2CAuthority(Constants.AuthoritySignIn)
                .WithRedirectUri($"msal{Constants.ClientId}://auth")
                .Build();

            try
            {
                _logger.LogInformation($"GetToken for {scope}");
                var accounts = await client.GetAccountsAsync();
                var authResult = await client.AcquireTokenSilent(scopes, accounts.FirstOrDefault()).ExecuteAsync();
                return new AuthenticationToken(authResult.AccessToken);
            }
            catch (MsalUiRequiredException uiRequiredException)
            {
                _logger.LogError(uiRequiredException, "Error in ADB2CComponent :  Authentication Service : GetToken");
                if (!isInteractiveAuthenticationRequiredOnFailure)
                {
                    throw;
                }

                var authResult = await client.AcquireTokenInteractive(scopes)
                                             .WithPrompt(Prompt.SelectAccount)
                                             .WithUseEmbeddedWebView(true)
                                             .ExecuteAsync();
                return new AuthenticationToken(authResult.AccessToken);
            }
        }
        #endregion
    }
}
