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
    /// Per-side contract for the acoustic address of a hearing system. Reads take a single Side,
    /// while updates go through ReceiverSide, so one call can reach left, right or both. Capability
    /// checks are split into general support, reading and writing, and each can differ per side, so
    /// callers should check the one that matches the operation before calling it. Reads return
    /// ValueTask, so a caller must await each result only once.
    /// </summary>
    public interface IBleAcousticAddressManager
    {
        /// <summary>
        /// Occurs when ArcAddress on the device changes.
        /// </summary>

        public event EventHandler<AcousticAddressChangedArgs> ArcAddressChanged;

        /// <summary>
        /// Determines if the ArcAddress feature is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<bool> IsArcFeatureSupportedAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if writing ArcAddress information is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<bool> IsWritingArcAddressSupportedAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the current <see cref="AcousticAddress"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<AcousticAddress> GetArcAddressAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Tries to update the ArcAddress on the hearing systems.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="receiverSide">Receiver <see cref="ReceiverSide"/> (<see cref="ReceiverSide.Left"/>, <see cref="ReceiverSide.Right"/> or <see cref="ReceiverSide.Both"/>).</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> UpdateArcAddressAsync(CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary>
        /// Tries to update the ArcAddress on the hearing systems.
        /// </summary>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> UpdateArcAddressAsync(CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the GetArcAddress feature is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<bool> IsGettingArcAddressSupportedAsync(Side side, CancellationToken cancellationToken);


    }
}
