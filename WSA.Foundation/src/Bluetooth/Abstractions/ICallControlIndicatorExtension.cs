/*
 * Same shape as call control, but with a plain bool support check: reads are per side, and the
 * writes switch the indicator on or off.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    /// <summary>
    /// The sound the hearing aids play to signal a call.
    /// </summary>
    public interface ICallControlIndicatorExtension
    {
        Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken = default);

        /// <summary>
        /// Unlike most writers here, the receiver side has no default and comes before the token.
        /// </summary>
        Task<bool> EnableAsync(ReceiverSide receiverSide, CancellationToken cancellationToken = default);

        Task<bool> DisableAsync(ReceiverSide receiverSide, CancellationToken cancellationToken = default);
    }
}
