using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Side-look narrow-focus (SLNF) manager
    /// </summary>
    public interface IArcSlnfManager
    {
        /// <summary>
        /// Checks if the side conversation miking feature is supported
        /// </summary>
        ValueTask<bool> IsSlnfFeatureSupportedAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Control hearing device's side conversation miking
        /// </summary>
        Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, CancellationToken cancellationToken);

        /// <summary>
        /// Control hearing device's side conversation miking
        /// </summary>
        Task<bool> WriteSlnfInfoAsync(SlnfInfo slnfInfo, CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
