using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Repositories;

/// <summary>
/// Represents the repository for the HI configuration 
/// </summary>
public interface IHiConfigurationRepository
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
