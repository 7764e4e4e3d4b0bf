/*
 * Keeps app rating counters. App starts and volume changes each have a getter, an increment and a
 * threshold getter, so each count can be checked against its own threshold. It also sets a buffer
 * time for the native pop-up and resets all rating configuration values.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.AppRating
{
    public interface IAppRatingConfigurationService
    {
        Task<int> GetAppStartCount();

        Task IncreaseAppStartCount();

        Task<int> GetVolumeChangeCount();

        Task IncreaseVolumeChangeCount();

        Task SetBufferTimeForNativePopup();

        Task ResetAppRatingConfigurations();

        Task<int> GetAppStartThresholdValue();

        Task<int> GetVolumeChangeThresholdValue();
    }
}
