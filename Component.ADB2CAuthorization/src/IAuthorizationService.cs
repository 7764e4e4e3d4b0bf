/*
 * Contract for getting authentication results interactively, or silently for an account, where the
 * silent call may fall back to interactive sign-in.
 */
using Microsoft.Identity.Client;
using System.Threading.Tasks;

namespace Component.ADB2CAuthorization
{
    public interface IAuthorizationService
    {
        Task<AuthenticationResult> GetAuthorizationResultAsync(object UiParent);
        Task<AuthenticationResult> GetAuthorizationTokenSilentAsync(object uiParent, string accountID, bool isInteractiveAuthenticationRequiredOnFailure=true);
    }
}
