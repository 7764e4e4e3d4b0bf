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
    /// Nele state per side. Feature support and support for getting the state are separate checks.
    /// Writes follow the usual overload pair, with and without ReceiverSide.
    /// </summary>
    public interface IBleNeleManager
    {
        /// <summary>
        /// Occurs when the value of <see cref="NeleState"/> changes.
        /// </summary>
        public event EventHandler<NeleEnabledChangedArgs> NeleStateChanged;

        /// <summary>
        /// Determines if the Nele feature is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a bool.</returns>
        public ValueTask<bool> IsNeleFeatureSupportedAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Determines if the Nele state is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a bool.</returns>
        public ValueTask<bool> IsGettingNeleStateSupportedAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the current <see cref="NeleState"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<NeleState> GetNeleStateAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Tries to send a new <see cref="NeleState"/> to the hearing systems.
        /// </summary>
        /// <param name="neleState">Desired <see cref="NeleState"/></param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="receiverSide">Receiver <see cref="ReceiverSide"/> (<see cref="ReceiverSide.Left"/>, <see cref="ReceiverSide.Right"/> or <see cref="ReceiverSide.Both"/>).</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteNeleStateAsync(NeleState neleState, CancellationToken cancellationToken, ReceiverSide receiverSide);

        /// <summary>
        /// Tries to send a new <see cref="NeleState"/> to the hearing systems.
        /// </summary>
        /// <param name="neleState">Desired <see cref="NeleState"/></param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteNeleStateAsync(NeleState neleState, CancellationToken cancellationToken);
    }
}
