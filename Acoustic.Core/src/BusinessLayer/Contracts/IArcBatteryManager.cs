using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Arc Battery component interface
    /// </summary>
    public interface IArcBatteryManager
    {
        /// <summary>
        /// Write battery status tone
        /// </summary>
        Task<bool> WriteBatteryStatusToneAsync(CancellationToken cancellationToken);
        
        /// <summary>
        /// Write battery status tone
        /// </summary>
        Task<bool> WriteBatteryStatusToneAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary>
        /// Get battery type for a side
        /// </summary>
        ValueTask<BatteryType> GetBatteryTypeAsync(Side side, CancellationToken cancellationToken);
    }
}
