/*
 * Reads, per side, which kind of call control a hearing aid has and whether it is on, and switches
 * it on or off for the chosen receiver sides.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// Taking and ending phone calls from the hearing aids.
    /// </summary>
    public interface ICallControlExtension
    {
        /// <summary>
        /// Supported equals HfpAndMediaFocus, so a comparison with Supported matches only that
        /// kind; CannotGet is the zero value.
        /// </summary>
        Task<CallControlSupport> GetSupportAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> EnableAsync(ReceiverSide receiverSide, CancellationToken cancellationToken = default);

        Task<bool> DisableAsync(ReceiverSide receiverSide, CancellationToken cancellationToken = default);
    }
}
