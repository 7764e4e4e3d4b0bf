using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Manager for microphone mute controls
    /// </summary>
    public interface IArcMicrophoneMuteManager
    {
        /// <summary>
        /// Mute microphone
        /// </summary>
        Task<bool> MuteMicrophoneAsync(CancellationToken cancellationToken);

        /// <summary>
        ///  Mute microphone
        /// </summary>
        Task<bool> MuteMicrophoneAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary>
        /// Unmute microphone
        /// </summary>
        Task<bool> UnmuteMicrophoneAsync(CancellationToken cancellationToken);
        
        /// <summary>
        /// Unmute microphone
        /// </summary>
        Task<bool> UnmuteMicrophoneAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);
    }
}
