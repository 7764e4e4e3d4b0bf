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
    /// Microphone volume per side. GetMaximalPositionAsync gives the upper bound for volume
    /// positions on that side. Getting the volume has a separate support check, which should be
    /// consulted before reading. Writes follow the usual overload pair, with and without
    /// ReceiverSide.
    /// </summary>
    public interface IBleMicrophoneVolumeManager
    {
        /// <summary>
        /// Occurs when the <see cref="MicrophoneVolume"/> changed.
        /// </summary>
        public event EventHandler<MicrophoneVolumeChangedArgs> MicrophoneVolumeChanged;
        
        /// <summary>
        /// Retrieves the current <see cref="MicrophoneVolume"/> of the <see cref="Side"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<MicrophoneVolume> GetMicrophoneVolumeAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Tries to set a new <see cref="MicrophoneVolume"/> on the receiver-<see cref="Side"/>.
        /// </summary>
        /// <param name="microphoneVolume">Desired <see cref="MicrophoneVolume"/>.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="receiverSide">Receiver <see cref="ReceiverSide"/> (<see cref="ReceiverSide.Left"/>, <see cref="ReceiverSide.Right"/> or <see cref="ReceiverSide.Both"/>).</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteMicrophoneVolumeAsync(MicrophoneVolume microphoneVolume, CancellationToken cancellationToken,
            ReceiverSide receiverSide);

        /// <summary>
        /// Tries to set a new level on the receiver-<see cref="Side"/>.
        /// </summary>
        /// <param name="microphoneVolume">Desired <see cref="MicrophoneVolume"/>.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteMicrophoneVolumeAsync(MicrophoneVolume microphoneVolume, CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves the maximal position for the microphone volume.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Maximal position.</returns>
        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the GetMicrophoneVolume feature is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<bool> IsGettingMicrophoneVolumeSupported(Side side, CancellationToken cancellationToken);
    }
}
