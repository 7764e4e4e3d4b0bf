using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.EndOfLife.Model;

namespace DRALADEX.Core.Services.Repositories
{
    /// <summary>
    /// Represents all functionalities of a telecare connection repository implementation.
    /// </summary>
    public interface ITelecareConnectionRepository
    {
        /// <summary>
        /// Sends a telecare connection request to the authentication server as a POST request containing the given telecare code and returns the response
        /// as a <see cref="TelecareConnectionResponseWrapper"/> object.
        /// </summary>
        /// <param name="telecareCode">The telecare code generation data that should be used as body for the connection request to the authentication server.</param>
        /// <returns>The web connection response.</returns>
        Task<TelecareConnectionResponseWrapper> ConnectAsync(TelecareCode telecareCode);

        /// <summary>
        /// Sends a telecare connection request to the authentication server as a POST request containing the given refresh data and returns the response
        /// as a <see cref="TelecareConnectionResponseWrapper"/> object.
        /// </summary>
        /// <param name="refreshData">The telecare refresh data that should be used as body for the connection request to the authentication server.</param>
        /// <returns>The web connection response.</returns>
        Task<TelecareConnectionResponseWrapper> RefreshAsync(RefreshData refreshData);
        
        /// <summary>
        /// Sends a telecare connection request to the authentication server as a POST request containing the given user data and returns the response
        /// as a <see cref="TelecareConnectionResponseWrapper"/> object.
        /// </summary>
        /// <param name="userData">The telecare refresh data that should be used as body for the connection request to the authentication server.</param>
        /// <returns>The web connection response.</returns>
        Task<TelecareConnectionResponseWrapper> ReconnectAsync(UserData userData);
        
        /// <summary>
        /// Sends a telecare connection request to the authentication server as a POST request containing the given update data and returns the response
        /// as a <see cref="TelecareConnectionResponseWrapper"/> object.
        /// </summary>
        /// <param name="updateData">The telecare update data that should be used as body for the connection request to the authentication server.</param>
        /// <returns>The web connection response.</returns>
        Task<TelecareConnectionResponseWrapper> UpdateAsync(UpdateData updateData);

        /// <summary>
        /// Sends the telecare login of an app being migrated to this one (its user name, password and
        /// device data) to the authentication server and returns the response.
        /// </summary>
        Task<TelecareConnectionResponseWrapper> MigrationConnectAsync(TelecareMigrationData telecareMigrationData);
    }
}
