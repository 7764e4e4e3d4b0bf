using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Manager for set standby enabled/disabled
    /// </summary>
    public interface IArcStandbyManager
    {
        /// <summary>
        ///  Write standby enable state
        /// </summary>
        Task<bool> WriteGoToStandbyAsync(CancellationToken cancellationToken);
        
        /// <summary>
        ///  Write standby enable state
        /// </summary>
        Task<bool> WriteGoToStandbyAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary>
        ///  Write standby disable state
        /// </summary>
        Task<bool> WriteWakeUpFromStandbyAsync(CancellationToken cancellationToken);
        
        /// <summary>
        ///  Write standby disable state
        /// </summary>
        Task<bool> WriteWakeUpFromStandbyAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
