/*
 * Passes each telecare connection operation straight to the remote data manager with the same
 * argument and returns its wrapper unchanged. ConnectAsync, RefreshAsync, MigrationConnectAsync,
 * ReconnectAsync and UpdateAsync map to ConnectAsync, Refresh, MigrationConnect, Reconnect and
 * Update. No state is kept between calls.
 */
using DRALADEX.Core.Models.WebService;
using DRALADEX.Core.Services.Repositories.Remote;

namespace DRALADEX.Core.Services.Repositories
{
    public class TelecareConnectionRepository : ITelecareConnectionRepository
    {
        private readonly ITelecareConnectionRemoteDataManager _telecareConnectionRemoteDataManager;

        public TelecareConnectionRepository(ITelecareConnectionRemoteDataManager telecareConnectionRemoteDataManager)
        {
            _telecareConnectionRemoteDataManager = telecareConnectionRemoteDataManager;
        }

        public async Task<TelecareConnectionResponseWrapper> ConnectAsync(TelecareCode requestParameter)
        {
            return await _telecareConnectionRemoteDataManager.ConnectAsync(requestParameter);
        }

        public async Task<TelecareConnectionResponseWrapper> RefreshAsync(RefreshData refreshData)
        {
            return await _telecareConnectionRemoteDataManager.Refresh(refreshData);
        }

        /// <summary>
        /// The migration data type comes from the end-of-life model namespace. This method only
        /// forwards it.
        /// </summary>
        public async Task<TelecareConnectionResponseWrapper> MigrationConnectAsync(DRALADEX.Core.Services.EndOfLife.Model.TelecareMigrationData telecareMigrationData)
        {
            return await _telecareConnectionRemoteDataManager.MigrationConnect(telecareMigrationData);
        }

        public async Task<TelecareConnectionResponseWrapper> ReconnectAsync(UserData userData)
        {
            return await _telecareConnectionRemoteDataManager.Reconnect(userData);
        }

        public async Task<TelecareConnectionResponseWrapper> UpdateAsync(UpdateData updateData)
        {
            return await _telecareConnectionRemoteDataManager.Update(updateData);
        }
    }
}
