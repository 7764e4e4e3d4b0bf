/*
 * Checks per side whether flight mode is supported and switches it on or off, on both hearing aids
 * unless a ReceiverSide narrows the write.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IFlightModeExtension
    {
        Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> EnableAsync(CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);

        Task<bool> DisableAsync(CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);
    }
}
