/*
 * Local store for one DailySatisfaction record: get, set and clear, with the writes returning an
 * int.
 */
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Local
{
    public interface IDailySatisfactionLocalDataManager
    {
        DailySatisfaction Get();

        int Set(DailySatisfaction dailySatisfaction);

        int ClearDailySatisfaction();

    }
}
