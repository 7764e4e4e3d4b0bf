/*
 * Reads, saves and clears the stored ZentanixInformation record by passing each call to the
 * injected database service and returning its integer result unchanged. No state is kept here, so
 * the database service alone decides what a get returns before any save, or after a clear.
 */
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.Local
{
    public class AudiologistLocalDataManager : IAudiologistLocalDataManager
    {
        private readonly IDraladexDatabaseService _draladexDatabaseService;

        public AudiologistLocalDataManager(IDraladexDatabaseService draladexDatabaseService)
        {
            _draladexDatabaseService = draladexDatabaseService;
        }


        public ZentanixInformation Get()
        {
            return _draladexDatabaseService.GetZentanixData();
        }

        public int Set(ZentanixInformation zentanixInformation)
        {
            // The false flag is passed on unchanged. Its meaning belongs to SaveZentanixData.
            return _draladexDatabaseService.SaveZentanixData(zentanixInformation, false);
        }

        /// <summary>
        /// Returns the database service's result for the delete without looking at it.
        /// </summary>
        public int ClearZentanixInformation()
        {
            return _draladexDatabaseService.DeleteZentanixInformation();
        }

    }
}
