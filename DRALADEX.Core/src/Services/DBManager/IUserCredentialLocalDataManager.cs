using DRALADEX.Core.Models.WebService;

namespace DRALADEX.Core.Services.DBManager
{
    /// <summary>
    /// IUserCredentialLocalDataManager
    /// </summary>
    public interface IUserCredentialLocalDataManager
    {
        /// <summary>
        /// SaveUserCredential
        /// </summary>
        void SaveUserCredential(UserCredentials userData);

        /// <summary>
        /// LoadUserCredential
        /// </summary>
        UserCredentials LoadUserCredential();

        /// <summary>
        /// DeleteUserCredential
        /// </summary>
        void DeleteUserCredential();
    }
}
