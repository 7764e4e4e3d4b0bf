using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.HiCommands;

namespace Component.DeviceInteraction.Services
{
    /// <summary>
    /// a service that fetches Fitbit data from the hearing aid
    /// </summary>
    public interface IFitbitPacketDataFetcher
    {
        /// <summary>
        /// triggers the process of fetching a FIT packet from a specific hearing aid using a specified queue. It will be cancelled when the cancellationTokenSource gets cancelled.
        /// </summary>
        /// <param name="blehearingAid">the hearing aid instance to communicate with</param>
        /// <param name="hiCommandQueue">the HiCommandQueue instance to process the FIT packet</param>
        /// <param name="cancellationTokenSource">the cancellation token to enable outside cancellation of the task</param>
        /// <returns>the fitpacket that has been fetched from the hearing aid or null if the process failed</returns>
        Task<FitPacketDto> GetFitbitData(IBleHearingAid blehearingAid, IHiCommandQueue hiCommandQueue,
            CancellationTokenSource cancellationTokenSource);
    }
}
