/*
 * Reads, saves and clears the single stored daily-satisfaction record through the local database
 * service, returning its counts unchanged.
 */
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.Repositories.Local;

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
        return _draladexDatabaseService.SaveDailySatisfaction(dailySatisfaction);
    }

    public int ClearDailySatisfaction()
    {
        return _draladexDatabaseService.DeleteDailySatisfaction();
    }
}
