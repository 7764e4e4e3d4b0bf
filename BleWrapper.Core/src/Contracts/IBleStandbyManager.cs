/*
 * Requests standby for a given ReceiverSide, or through the overload without one, and reports
 * success as a bool.
 */
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;

namespace BleWrapper.Core.Contracts
{
    public interface IBleStandbyManager
    {
        Task<bool> GoToStandbyAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
        Task<bool> GoToStandbyAsync(CancellationToken cancellationToken);
    }
}
