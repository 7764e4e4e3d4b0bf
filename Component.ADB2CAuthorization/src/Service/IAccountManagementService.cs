using System.Threading.Tasks;

namespace Component.ADB2CAuthorization.Service
{
    /// <summary>
    /// The user's account in the sign-in directory.
    /// </summary>
    public interface IAccountManagementService
    {
        /// <summary>
        /// True when the signed-in user's account still exists in the directory.
        /// </summary>
        Task<bool> ConfirmUserAccountExistInDirectory();
    }
}
