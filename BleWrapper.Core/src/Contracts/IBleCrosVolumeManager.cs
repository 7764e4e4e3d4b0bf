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
    /// CROS and BiCROS volume per side. IsCrosAsync and IsBiCrosAsync are separate queries, so a
    /// side can report either one independently. Streaming availability depends on both the side
    /// and the ProgramId. GetMaximalPositionAsync gives the upper bound for CrosVolume positions on
    /// that side and is read per side, so the two ears may report different bounds. Writes follow
    /// the usual overload pair, with and without ReceiverSide.
    /// </summary>
    public interface IBleCrosVolumeManager
    {
        /// <summary>
        /// Occurs when the <see cref="CrosVolume"/> changed.
        /// </summary>
        public event EventHandler<CrosLevelChangedArgs> CrosVolumeChanged;

        /// <summary>
        /// Determines whether the provided <see cref="Side"/> supports Cros feature.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns><see langword="true"/> if it's a Cros <see cref="Side"/>, otherwise <see langword="false"/>.</returns>
        public ValueTask<bool> IsCrosAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the provided <see cref="Side"/> supports BiCros feature.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns><see langword="true"/> if it's a BiCros <see cref="Side"/>, otherwise <see langword="false"/>.</returns>
        public ValueTask<bool> IsBiCrosAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves the current <see cref="CrosVolume"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<CrosVolume> GetCrosVolumeAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Tries to send a new <see cref="CrosLevelChangedArgs"/> to the hearing systems.
        /// </summary>
        /// <param name="crosVolume">Desired value</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="receiverSide">Receiver <see cref="ReceiverSide"/> (<see cref="ReceiverSide.Left"/>, <see cref="ReceiverSide.Right"/> or <see cref="ReceiverSide.Both"/>).</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary>
        /// Tries to send a new <see cref="CrosLevelChangedArgs"/> to the hearing systems.
        /// </summary>
        /// <param name="crosVolume">Desired value</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if Cros streaming is available for the provided <see cref="Side"/> and <see cref="ProgramId"/> combination.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="programId">The <see cref="ProgramId"/> which should be asserted.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if it's available else false.</returns>
        public ValueTask<bool> IsCrosStreamingAvailableAsync(Side side, ProgramId programId,
            CancellationToken cancellationToken);

        /// <summary>
        /// Retrieves the maximal position.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Maximal position.</returns>
        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken);
    }
}
