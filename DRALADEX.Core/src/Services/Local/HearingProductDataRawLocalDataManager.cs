/*
 * Wraps the database service's raw hearing-product storage. Reads are keyed by EarSide, saves pass
 * the model with a false flag, and clearing deletes the raw data. Every result comes straight from
 * the database service.
 */
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.DBManager;

namespace DRALADEX.Core.Services.Local
{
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
        /// The ear side is handed to the query as given. What comes back for a side with no stored
        /// data depends on the database service.
        /// </summary>
        public HearingProductDataRaw Get(EarSide earSide)
        {
            return _draladexDatabaseService.GetHearingProductDataRaw(earSide);
        }

        public int Set(HearingProductDataRaw hearingProductDataRaw)
        {
            return _draladexDatabaseService.SaveHearingProductDataRaw(hearingProductDataRaw, false);
        }
    }
}
