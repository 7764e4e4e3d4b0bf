/*
 * Returns audiologist information from a local cache and refreshes it from the remote data
 * manager. GetAsync reads the cache first. On a miss it waits for Sync; on a hit it starts Sync
 * without waiting, so the next call sees newer data. Sync stores opening hours as a JSON string
 * before caching, and GetAsync turns that string back into the dictionary, so both sides must use
 * the same shape.
 */
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Local;
using DRALADEX.Core.Services.Remote;
using System;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories
{
    public class AudiologistRepository : IAudiologistRepository
    {
        private readonly IAudiologistLocalDataManager _audiologistLocalDataManager;
        private readonly IAudiologistRemoteDataManager _audiologistRemoteDataManager;
        private readonly ISerializationService _serializationService;
        
        public AudiologistRepository(IAudiologistLocalDataManager audiologistLocalDataManager, IAudiologistRemoteDataManager audiologistRemoteDataManager, ISerializationService serializationService)
        {
            _audiologistLocalDataManager = audiologistLocalDataManager;
            _audiologistRemoteDataManager = audiologistRemoteDataManager;
            _serializationService = serializationService;
        }

        public async Task<ZentanixInformationWrapper> GetAsync()
        {
            try
            {
                string message = string.Empty;
                // State and message keep their defaults when the cached value is served, so
                // callers see a non-default state only after a blocking remote fetch.
                var state = default(Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState);

                //Get Cached Data
                var zentanixInfo = _audiologistLocalDataManager.Get();
                if (null == zentanixInfo)
                { //If Data is Null, Sync wait to get new data
                    var result = await Sync();
                    message = result.Message;
                    state = result.ResultState;
                    zentanixInfo = result.zentanixInformation;
                }
                else //If Data is available, Then sync background for next time update
                {
                    // Awaiting StartNew waits only until Sync has started and reached its first
                    // await. The remote call then finishes on its own while the cached data is
                    // returned.
                    await Task.Factory.StartNew(() => Sync());
                }

                //to return data immediately
                if (null != zentanixInfo)
                {
                    // Opening hours are rebuilt from OpeningHoursJson in both branches, because
                    // the cache holds only the JSON form.
                    zentanixInfo.OpeningHours = _serializationService.DeserializeJsonString<System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Slot>>>(zentanixInfo.OpeningHoursJson);
                }
                else
                {
                    // A null result is replaced by an empty object, so callers never get null
                    // information.
                    zentanixInfo = new ZentanixInformation();
                }

                return new ZentanixInformationWrapper(zentanixInfo, state, message);
            }
            catch (Exception e)
            {
                Log.Exception(e);
                return new ZentanixInformationWrapper(new ZentanixInformation(), default(Foundation.Core.BusinessLayer.HttpManager.HttpOperationResultState));
            }
        }

        private async Task<ZentanixInformationWrapper> Sync()
        {
            var result = await _audiologistRemoteDataManager.Get();
            // Only a result state whose numeric value is 200 updates the cache. Any other state
            // returns the remote result untouched and keeps the old cache.
            if (200 == (int)result.ResultState)
            {
                var jsonOpeningHoursJson = _serializationService.SerializeJsonString(result.zentanixInformation.OpeningHours, false);
                result.zentanixInformation.OpeningHoursJson = jsonOpeningHoursJson;
                _audiologistLocalDataManager.Set(result.zentanixInformation);
            }
            return result;
        }
    }
}
