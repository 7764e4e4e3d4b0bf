/*
 * Stores, reads and clears raw hearing-product data in the local database. Reads select one record
 * per ear side, and the database counts are returned unchanged.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.Repositories.Local;

public class HearingProductDataRawLocalDataManager : IHearingProductDataRawLocalDataManager
{
    private readonly IDraladexDatabaseService _draladexDatabaseService;

    public HearingProductDataRawLocalDataManager(IDraladexDatabaseService draladexDatabaseService)
    {
        _draladexDatabaseService = draladexDatabaseService;
    }

    public int ClearHearingProductDataRaw()
    {
        return _draladexDatabaseService.DeleteHearingProductDataRaw();
    }

    /// <summary>
    /// Looks up one record for the given side; what happens when none exists is up to the database
    /// service.
    /// </summary>
    public HearingProductDataRaw Get(EarSide earSide)
    {
        return _draladexDatabaseService.GetHearingProductDataRaw(earSide);
    }

    public int Set(HearingProductDataRaw hearingProductDataRaw)
    {
        return _draladexDatabaseService.SaveHearingProductDataRaw(hearingProductDataRaw);
    }
}
