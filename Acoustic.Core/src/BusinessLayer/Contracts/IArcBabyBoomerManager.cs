using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Manager for set baby boomer
    /// </summary>
    public interface IArcBabyBoomerManager
    {
        /// <summary>
        /// Write baby boomer
        /// </summary>
        Task<bool> WriteBabyBoomerStateAsync(BabyBoomer babyBoomerMode, CancellationToken cancellationToken);

        /// <summary>
        /// Write baby boomer
        /// </summary>
        Task<bool> WriteBabyBoomerStateAsync(BabyBoomer babyBoomerMode, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
