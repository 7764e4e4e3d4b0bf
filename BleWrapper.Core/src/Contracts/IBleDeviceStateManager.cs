using System;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;


namespace BleWrapper.Core.Contracts
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    using BondState = BleWrapper.Core.Models.BondState;
    /// <summary>
    /// Synchronous snapshot of bond, connection and selection state per side. Both ConnectionStatus
    /// and ConnectionState are exposed as different types, and only ConnectionStatus has a change
    /// event here.
    /// </summary>
    public interface IBleDeviceStateManager
    {
        /// <summary>
        /// Occurs when the connection status changes.
        /// </summary>
        public event EventHandler<ConnectionStatusChangeArgs> ConnectionStatusChanged;

        /// <summary>
        /// Returns the <see cref="Models.BondState"/> for the <see cref="Side"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>Returns a <see cref="Models.BondState"/>.</returns>
        public BondState GetBondState(Side side);

        /// <summary>
        /// Returns the <see cref="ConnectionStatus"/> for the <see cref="Side"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>Returns a <see cref="ConnectionStatus"/>.</returns>
        public ConnectionStatus GetConnectionStatus(Side side);

        /// <summary>
        /// Returns the <see cref="ConnectionState"/> for the <see cref="Side"/>.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>Returns a <see cref="ConnectionState"/>.</returns>
        public ConnectionState GetConnectionState(Side side);

        /// <summary>
        /// Returns whether the <see cref="Side"/> is selected.
        /// </summary>
        /// <param name="side">Read out side (<see cref="Side.Left"/>, <see cref="Side.Right"/>).</param>
        /// <returns>True if selected else false.</returns>
        public bool IsSelected(Side side);
    }
}
