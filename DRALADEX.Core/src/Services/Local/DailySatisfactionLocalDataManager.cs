/*
 * Reads, saves and deletes the DailySatisfaction record by forwarding each call to the database
 * service. It passes the false flag on save unchanged and returns the service's integer result
 * without checking it.
 */
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.Local
{
    public class DailySatisfactionLocalDataManager : IDailySatisfactionLocalDataManager
    {
        private readonly IDraladexDatabaseService _draladexDatabaseService;

        public DailySatisfactionLocalDataManager(IDraladexDatabaseService draladexDatabaseService)
        {
            _draladexDatabaseService = draladexDatabaseService;
        }


        public DailySatisfaction Get()
        {
            return _draladexDatabaseService.GetDailySatisfaction();
        }

        public int Set(DailySatisfaction dailySatisfaction)
        {
            return _draladexDatabaseService.SaveDailySatisfaction(dailySatisfaction, false);
        }

        public int ClearDailySatisfaction()
        {
            return _draladexDatabaseService.DeleteDailySatisfaction();
        }

    }
} 
