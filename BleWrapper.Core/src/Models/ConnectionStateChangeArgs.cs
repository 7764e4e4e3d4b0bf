using System;

namespace BleWrapper.Core.Models
{
    /// <summary>
    /// Model for Connection state change
    /// </summary>
    public class ConnectionStateChangeArgs : EventArgs
    {
        /// <summary>
        /// Gets the Connection State
        /// </summary>
        public ConnectionState ConnectionState { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionStateChangeArgs"/> class
        /// </summary>
        /// <param name="connectionState">The ConnectionState</param>
        public ConnectionStateChangeArgs(ConnectionState connectionState)
        {
            this.ConnectionState = connectionState;
        }
    }
}
