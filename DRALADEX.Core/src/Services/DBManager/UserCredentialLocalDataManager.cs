/*
 * Gives a narrower interface over the database service's credential methods: load returns the last
 * stored row or null, save inserts or updates by Id, and delete removes all rows, discarding their
 * counts.
 */
using DRALADEX.Core.Models.WebService;

namespace DRALADEX.Core.Services.DBManager
{
    public class UserCredentialLocalDataManager : IUserCredentialLocalDataManager
    {
        private readonly IDraladexDatabaseService _draladexDatabaseService;

        public UserCredentialLocalDataManager(IDraladexDatabaseService draladexDatabaseService)
        {
            this._draladexDatabaseService = draladexDatabaseService;
        }

        public UserCredentials LoadUserCredential()
        {
            return _draladexDatabaseService.GetUserData();
        }

        public void SaveUserCredential(UserCredentials userData)
        {
            _draladexDatabaseService.SaveUserData(userData);
        }

        public void DeleteUserCredential()
        {
            _draladexDatabaseService.DeleteUserData();
        }
    }
}
