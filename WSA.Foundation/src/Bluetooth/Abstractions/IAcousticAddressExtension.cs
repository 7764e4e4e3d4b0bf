using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IAcousticAddressExtension
    {
        Task<AcousticAddress> GetAsync(Side side, CancellationToken cancellationToken = default);

        /// <summary>
        /// Writes a new acoustic address to the given sides; false when a side refused it.
        /// </summary>
        Task<bool> UpdateAsync(CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);
    }
}
