using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace BleWrapper.Core.Models
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    /// <summary>
    /// Model for Connection status change
    /// </summary>
    public class ConnectionStatusChangeArgs
    {
        /// <summary>
        /// Gets the Side
        /// </summary>
        public Side Side { get; }

        /// <summary>
        /// Gets the Connection State
        /// </summary>
        public ConnectionState ConnectionState { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionStatusChangeArgs"/> class
        /// </summary>
        /// <param name="side">The side</param>
        /// <param name="connectionState">The ConnectionState</param>
        public ConnectionStatusChangeArgs(Side side, ConnectionState connectionState)
        {
            Side = side;
            this.ConnectionState = connectionState;
        }
    }
}
