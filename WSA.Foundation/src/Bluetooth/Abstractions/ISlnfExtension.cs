using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// Whether a program of the hearing aid offers Slnf.
    /// </summary>
    public interface ISlnfExtension : IProgramFeatureSupportExtension
    {
        /// <summary>
        /// Sets the side-look / narrow-focus direction (off, back, front, left, ...) of the active program.
        /// </summary>
        Task<bool> WriteAsync(int focus, CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);
    }
}
