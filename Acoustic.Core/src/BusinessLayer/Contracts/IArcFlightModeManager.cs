using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Manager to set flight mode enabled/disable
    /// </summary>
    public interface IArcFlightModeManager
    {
        /// <summary>
        ///  Write flight mode enable state
        /// </summary>
        Task<bool> EnableFlightModeAsync(CancellationToken cancellationToken);

        /// <summary>
        ///  Write flight mode enable state
        /// </summary>
        Task<bool> EnableFlightModeAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary>
        /// Write flight mode disable state
        /// </summary>
        Task<bool> DisableFlightModeAsync(CancellationToken cancellationToken);
        
        /// <summary>
        ///  Write flight mode disable state
        /// </summary>
        Task<bool> DisableFlightModeAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
