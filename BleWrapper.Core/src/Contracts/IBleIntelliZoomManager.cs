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
    /// IntelliZoom position per side. Feature support is checked per side, and writes follow the
    /// usual overload pair, with and without ReceiverSide.
    /// </summary>
    public interface IBleIntelliZoomManager
    {
        /// <summary>
        /// Occurs when the value of the <see cref="IntelliZoomPosition"/> changes.
        /// </summary>
        public event EventHandler<IntelliZoomChangedArgs> IntelliZoomChanged;

        /// <summary>
        /// Determines if the IntelliZoom feature is supported by the hearing systems.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<bool> IsIntelliZoomFeatureSupportedAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the current <see cref="IntelliZoomPosition"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>Returns a <see cref="ValueTask{T}"/>.</returns>
        public ValueTask<IntelliZoomPosition> GetIntelliZoomPositionAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Tries to send a new <see cref="IntelliZoomPosition"/> to the hearing systems.
        /// </summary>
        /// <param name="intelliZoomPosition">Desired <see cref="IntelliZoomPosition"/>.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <param name="receiverSide">Receiver <see cref="ReceiverSide"/> (<see cref="ReceiverSide.Left"/>, <see cref="ReceiverSide.Right"/> or <see cref="ReceiverSide.Both"/>).</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition, CancellationToken cancellationToken,
            ReceiverSide receiverSide);

        /// <summary>
        /// Tries to send a new <see cref="IntelliZoomPosition"/> to the hearing systems.
        /// </summary>
        /// <param name="intelliZoomPosition">Desired <see cref="IntelliZoomPosition"/>.</param>
        /// <param name="cancellationToken">Token to cancel the <see cref="Task"/>.</param>
        /// <returns>True if operation was successful else false.</returns>
        public Task<bool> WriteIntelliZoomAsync(IntelliZoomPosition intelliZoomPosition, CancellationToken cancellationToken);
    }
}
