/*
 * Reads a side's volume and its IsDecoupledAsync flag, and writes one int volume to both sides
 * unless a ReceiverSide narrows the write.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IVolumeExtension
    {
        Task<bool> IsDecoupledAsync(Side side, CancellationToken cancellationToken = default);

        Task<int> GetAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> WriteAsync(int volume, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);
    }
}
