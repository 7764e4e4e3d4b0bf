/*
 * Sends per-ear wearing-time values to the remote data manager, where each ear side maps to an
 * integer. PostWearingTimeAsync returns the remote response, while ShareWearingTimeAsync only
 * awaits the data exchange.
 */
using Component.Http.Model;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.Repositories.Remote;
using System.Collections.Concurrent;

namespace DRALADEX.Core.Services.Repositories
{
    public class WearingTimeRepository : IWearingTimeRepository
    {
        private readonly IWearingTimeRemoteDataManager _wearingTimeRemoteDataManager;

        public WearingTimeRepository(IWearingTimeRemoteDataManager wearingTimeRemoteDataManager)
        {
            _wearingTimeRemoteDataManager = wearingTimeRemoteDataManager;
        }

        /// <summary>
        /// The dictionary is passed as the same instance, not copied, so changes made to it
        /// concurrently are visible to the remote manager.
        /// </summary>
        public async Task<Response> PostWearingTimeAsync(ConcurrentDictionary<EarSide, int> wearingTimeDictionary)
        {
            return await _wearingTimeRemoteDataManager.PostWearingTimeAsync(wearingTimeDictionary);
        }

        /// <summary>
        /// No result is returned. Success or failure of the exchange is not reported to the caller
        /// unless the remote manager throws.
        /// </summary>
        public async Task ShareWearingTimeAsync(ConcurrentDictionary<EarSide, int> wearingTimeDictionary)
        {
            await _wearingTimeRemoteDataManager.WearingTimeDataExchangeAsync(wearingTimeDictionary);
        }
    }
}
