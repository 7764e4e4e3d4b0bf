/*
 * Declares headset mode for a hearing system: per-side checks for support and enabling, a
 * system-wide streaming check, and switching the mode on or off.
 */
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.HeadsetMode.Abstractions
{
    public interface IHeadsetModeExtension
    {
        Task<bool> IsSupportedAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> IsEnabledAsync(Side side, CancellationToken cancellationToken = default);

        Task<bool> IsStreamingActiveAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Enable and Disable take the receiver side after the token, and default to both
        /// receivers.
        /// </summary>
        Task<bool> EnableAsync(CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);

        Task<bool> DisableAsync(CancellationToken cancellationToken = default, ReceiverSide receiverSide = ReceiverSide.Both);
    }
}
