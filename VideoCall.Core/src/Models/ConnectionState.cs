namespace VideoCall.Core.Models
{
    /// <summary>
    /// Media connection states, starting at 1, so an unset value of 0 matches no member.
    /// </summary>
    public enum ConnectionState
    {
        /// <summary>
        /// New connection state
        /// </summary>
        New = 1,
        /// <summary>
        /// Connection initializing
        /// </summary>
        Initializing = 2,
        /// <summary>
        /// connection is connecting
        /// </summary>
        Connecting = 3,
        /// <summary>
        /// Connection connected
        /// </summary>
        Connected = 4,
        /// <summary>
        /// Connection failing
        /// </summary>
        Failing = 5,
        /// <summary>
        /// Connection failed
        /// </summary>
        Failed = 6,
        /// <summary>
        /// Connection closing.
        /// </summary>
        Closing = 7,
        /// <summary>
        /// Connection closed
        /// </summary>
        Closed = 8
    }
}
