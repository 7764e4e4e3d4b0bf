namespace ActivityDetection.Core
{
    /// <summary>
    /// Errors the platform's activity detection reports while it runs.
    /// </summary>
    public enum ErrorType
    {
        /// <summary>
        /// The connection to the platform's activity recognition was suspended.
        /// </summary>
        ConnectionSuspended,
    }
}
