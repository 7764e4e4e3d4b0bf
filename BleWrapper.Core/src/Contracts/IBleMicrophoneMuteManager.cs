using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;

namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Microphone mute state per side. One event covers changes on any microphone, so handlers need
    /// the side carried in the args. Writes follow the usual overload pair, with and without
    /// ReceiverSide.
    /// </summary>
    public interface IBleMicrophoneMuteManager
    {
        /// <summary>
        /// Occurs when the <see cref="MicrophoneState"/> onf any microphone changed.
        /// </summary>
        public event EventHandler<MicrophoneMutedChangedArgs> MicrophoneStateChanged;

        /// <summary>
        /// Returns the current <see cref="MicrophoneState"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<MicrophoneState> GetMicrophoneMuteAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Tries to send a new <see cref="MicrophoneState"/> to the <see cref="Side"/> on the receiver-side.
        /// </summary>
        /// <param name="microphoneState">Desired value</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="receiverSide">Receiver <see cref="ReceiverSide"/> (<see cref="ReceiverSide.Left"/>, <see cref="ReceiverSide.Right"/> or <see cref="ReceiverSide.Both"/>).</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteMicrophoneStateAsync(MicrophoneState microphoneState, CancellationToken cancellationToken,
            ReceiverSide receiverSide);

        /// <summary>
        /// Tries to send a new <see cref="MicrophoneState"/>to the <see cref="Side"/> on the receiver-side.
        /// </summary>
        /// <param name="microphoneState">Desired value</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteMicrophoneStateAsync(MicrophoneState microphoneState, CancellationToken cancellationToken);
    }
}
