using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.HiCommands;

namespace Component.DeviceInteraction.Services
{
    /// <summary>
    /// Service for setting the offset
    /// </summary>
    public interface IFitbitPacketOffsetSetter
    {
        /// <summary>
        /// async method setting the offset on the hearing aid
        /// </summary>
        /// <param name="offset">the offset to set</param>
        /// <param name="activeHearingAid">the active hearing aid</param>
        /// <param name="hiCommandQueue">the HiCommandQueue</param>
        /// <param name="cancellationTokenSource">the cancellation token source containing the cancellation token for this operation</param>
        /// <returns>true if writing to the hearing aid was successful, false if not.</returns>
        Task<bool> SetCurrentOffset(int offset, IBleHearingAid activeHearingAid, IHiCommandQueue hiCommandQueue, CancellationTokenSource cancellationTokenSource);
    }
}
