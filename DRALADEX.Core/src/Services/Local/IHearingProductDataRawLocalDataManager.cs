/*
 * Local store of raw hearing product data that is read per EarSide but saved without a side
 * argument; it can also be cleared as a whole.
 */
using DRALADEX.Core.Models;
using DRALADEX.Core.EnumTypes;

namespace DRALADEX.Core.Services.Local
{
    public interface IHearingProductDataRawLocalDataManager
    {
        HearingProductDataRaw Get(EarSide earSide);

        int Set(HearingProductDataRaw hearingProductDataRaw);

        int ClearHearingProductDataRaw();

    }
}
