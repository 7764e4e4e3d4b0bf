using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Repositories.Remote
{
    /// <summary>
    /// Represents the data manager which can retrive info from remote
    /// </summary>
    public interface IHiConfigurationRemoteDataManager
    {
        /// <summary>
        /// Gets the hearing product data
        /// </summary>
        /// <returns>The hearing product data.</returns>
        Task<HearingProductDataWrapper> GetHearingProductData();

        /// <summary>
        /// Gets the hearing device data
        /// </summary>
        /// <returns>The hearing device data.</returns>
        Task<HearingDeviceDataWrapper> GetHearingDeviceData();
    }
}
