namespace Foundation.Core.BusinessLayer.Logger.Configuration
{
    /// <summary>
    /// Holds the configured log types that <see cref="Log.CreateLogMessage"/> writes under.
    /// </summary>
    public interface ILogEntryConfigurator
    {
        /// <summary>
        /// Adds the log type, or replaces the configuration of a log type of the same name.
        /// </summary>
        void CreateEntry(LogEntryConfiguration configuration);

        /// <summary>
        /// The configuration of <paramref name="logType"/>, or null when it was never created.
        /// </summary>
        LogEntryConfiguration GetEntry(string logType);
    }
}
