using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.HiCommands;

namespace Component.DeviceInteraction.Services
{
    /// <summary>
    /// A service that fetches the hearing aid operation time.
    /// </summary>
    public interface IOperationTimeFetcher
    {
        /// <summary>
        /// async method that triggers the fetching of the operation time from a given hearing aid
        /// </summary>
        /// <param name="bleHearingAid">the connected and active hearing aid, none else will work.</param>
        /// <param name="hiCommandQueue">the queue provider. will use a separate message when called..</param>
        /// <param name="cancellationTokenSource">the cancellation token for this fetch operation</param>
        /// <returns>the retrieved operation time or -1 when fetching failed or was aborted.</returns>
        Task<int> GetOperationTime(IBleHearingAid bleHearingAid, IHiCommandQueue hiCommandQueue, CancellationTokenSource cancellationTokenSource);
    }
}
