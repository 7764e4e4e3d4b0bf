using DRALADEX.Core.Models.WebService;

namespace DRALADEX.Core.Services.Repositories.Remote
{
    /// <summary>
    /// Represents operations of a TelecareConnectionRemoteDataManager.
    /// </summary>
    public interface ITelecareConnectionRemoteDataManager
    {
        /// <summary>
        /// Sends a telecare connection request to the authentication server and returns the response
        /// as a JSON wrapped inside a <see cref="TelecareConnectionResponseWrapper"/> object.
        /// </summary>
        /// <param name="telecareCode">The telecare code generation data that should be used as body for the initial connection request to the authentication server.</param>
        /// <returns>The web connection response.</returns>
        Task<TelecareConnectionResponseWrapper> ConnectAsync(TelecareCode telecareCode);

        /// <summary>
        /// Sends a telecare connection request to the authentication server and returns the response
        /// as a JSON wrapped inside a <see cref="TelecareConnectionResponseWrapper"/> object.
        /// </summary>
        /// <param name="refreshData">The telecare refresh data that should be used as body for the refresh request to the authentication server.</param>
        /// <returns>The web connection response.</returns>
        Task<TelecareConnectionResponseWrapper> Refresh(RefreshData refreshData);

        /// <summary>
        /// Sends a telecare connection request to the authentication server and returns the response
        /// as a JSON wrapped inside a <see cref="TelecareConnectionResponseWrapper"/> object.
        /// </summary>
        /// <param name="userData">The telecare userdata that should be used as body for the initial connection request to the authentication server.</param>
        /// <returns>The web connection response.</returns>
        Task<TelecareConnectionResponseWrapper> Reconnect(UserData userData);

        /// <summary>
        /// Logs in with the telecare credentials of a migrated app.
        /// </summary>
        Task<TelecareConnectionResponseWrapper> MigrationConnect(DRALADEX.Core.Services.EndOfLife.Model.TelecareMigrationData telecareMigrationData);
        
        /// <summary>
        /// Sends a telecare connection request to the authentication server and returns the response
        /// as a JSON wrapped inside a <see cref="TelecareConnectionResponseWrapper"/> object.
        /// </summary>
        /// <param name="updateData">The telecare update data that should be used as body for the connection request to the authentication server.</param>
        /// <returns>The web connection response.</returns>
        Task<TelecareConnectionResponseWrapper> Update(UpdateData updateData);
        
        /// <summary>
        /// Updates the password with given customer data.
        /// </summary>
        /// <param name="customerData">The customer data containing the first and last name.</param>
        /// <returns>The user data.</returns>
        Task<UserData> UpdateSecurityUserPasswordUrl(CustomerData customerData);
    }
}
