using DRALADEX.Core.Models.WebService;

namespace DRALADEX.Core.Services.DBUpdate
{
    /// <summary>
    /// This any app update service to update app database content automatically.
    /// </summary>
    public interface IDbUpdateService
    {
        /// <summary>
        /// Update services to implement.
        /// </summary>
        bool Update();

        /// <summary>
        /// Check user credentials.
        /// </summary>
        Task<UserCredentials> CheckAndResetUserCredentials();

        /// <summary>
        /// Reset the Hearing System if IsO4Device or rs = 0
        /// </summary>
        Task ResetHearingSystem();
    }
}
