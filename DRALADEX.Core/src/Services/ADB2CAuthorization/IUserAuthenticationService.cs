using System.Threading.Tasks;

namespace DRALADEX.Core.Services.ADB2CAuthorization
{
    /// <summary>
    /// Tells whether the stored sign-in data of the user exists and is still recent enough to use.
    /// </summary>
    public interface IUserAuthenticationService
    {
        Task<bool> IsUserInfoAvailableAsync();

        Task<bool> IsUserInfoExpiredAsync();

        Task<bool> IsUserInfoValid();
    }
}
