using Foundation.Core.BusinessLayer.HttpManager;
using Microsoft.Identity.Client;
using System.Threading.Tasks;

namespace Component.ADB2CAuthorization
{
    /// <summary>
    /// Performs the MSAL token calls using a client supplied by the caller.
    /// </summary>
    public interface IAuthenticationService
    {
        Task<AuthenticationResult> GetAuthenticationResult(IPublicClientApplication client, object uiParent);
        /// <summary>
        /// The flag selects whether a failed silent attempt may fall back to interactive sign-in.
        /// </summary>
        Task<AuthenticationResult> GetAuthenticationResultSilent(IPublicClientApplication client, object uiParent, string accountID, bool isInteractiveAuthenticationRequiredOnFailure=true);
        /// <summary>
        /// Access token for the named AuthenticationScope of the signed-in account; the flag selects
        /// whether a failed silent attempt may fall back to interactive sign-in.
        /// </summary>
        Task<AuthenticationToken> GetToken(string scope, bool isInteractiveAuthenticationRequiredOnFailure);
    }
}
