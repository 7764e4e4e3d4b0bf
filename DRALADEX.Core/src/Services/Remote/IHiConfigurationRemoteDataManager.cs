/*
 * Remote fetch of hearing product data and hearing device data, each returned in its own wrapper
 * type.
 */
using DRALADEX.Core.Models;
using Foundation.Core.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Remote
{
    public interface IHiConfigurationRemoteDataManager
    {
        Task<HearingProductDataWrapper> GetHearingProductData();

        Task<HearingDeviceDataWrapper> GetHearingDeviceData();
    }
}
