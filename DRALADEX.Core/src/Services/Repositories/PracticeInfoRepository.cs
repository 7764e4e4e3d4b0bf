/*
 * Forwards practice-info lookups to the remote data manager without caching, validation or error
 * handling of its own.
 */
using DRALADEX.Core.Models.PracticeInfo;
using DRALADEX.Core.Services.Repositories.Remote;

namespace DRALADEX.Core.Services.Repositories
{
    public class PracticeInfoRepository : IPracticeInfoRepository
    {
        private readonly IPracticeInfoRemoteDataManager _practiceInfoRemoteDataManager;

        public PracticeInfoRepository(IPracticeInfoRemoteDataManager practiceInfoRemoteDataManager)
        {
            _practiceInfoRemoteDataManager = practiceInfoRemoteDataManager;
        }

        /// <summary>
        /// The serial numbers are passed on unchanged. Blank values are handled by the remote
        /// manager.
        /// </summary>
        public async Task<PracticeInfoWrapper> GetAsync(string serialNumberLeft, string serialNumberRight)
        {
            return await _practiceInfoRemoteDataManager.GetAsync(serialNumberLeft, serialNumberRight);
        }
    }
}
