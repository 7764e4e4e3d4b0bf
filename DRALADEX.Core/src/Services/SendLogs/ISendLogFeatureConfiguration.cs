namespace DRALADEX.Core.Services.SendLogs
{
    /// <summary>
    /// Set of configurations for enabling/disabling of log sending.
    /// </summary>
    public interface ISendLogFeatureConfiguration
    {
        /// <summary>
        /// Determines if log sending is enabled.
        /// </summary>
        /// <returns>True if enabled, false otherwise.</returns>
        bool IsLogSendingEnabled();
    }
}
