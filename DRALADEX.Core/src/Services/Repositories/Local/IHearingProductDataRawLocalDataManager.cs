using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Repositories.Local
{
    /// <summary>
    /// Provides local data manager specific to HearingProductDataRaw.
    /// </summary>
    public interface IHearingProductDataRawLocalDataManager
    {
        /// <summary>
        /// Gets the HearingProductDataRaw.
        /// </summary>
        /// <param name="earSide">Ear side.</param>
        /// <returns>HearingProductDataRaw if exists, null otherwise.</returns>
        HearingProductDataRaw Get(EarSide earSide);

        /// <summary>
        /// Sets the HearingProductDataRaw.
        /// </summary>
        /// <param name="hearingProductDataRaw">HearingProductDataRaw model.</param>
        /// <returns>Number of HearingProductDataRaw inserted or updated.</returns>
        int Set(HearingProductDataRaw hearingProductDataRaw);

        /// <summary>
        /// Clears the HearingProductDataRaw.
        /// </summary>
        /// <returns>Number of HearingProductDataRaw deleted.</returns>
        int ClearHearingProductDataRaw();
    }
}
