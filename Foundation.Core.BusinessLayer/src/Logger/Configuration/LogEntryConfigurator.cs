/*
 * Stores log-type configurations in a thread-safe dictionary keyed by their LogType name.
 */
using System.Collections.Concurrent;

namespace Foundation.Core.BusinessLayer.Logger.Configuration
{
    /// <summary>
    /// Keeps the log types in memory for the app's lifetime.
    /// </summary>
    public class LogEntryConfigurator : ILogEntryConfigurator
    {
        private readonly ConcurrentDictionary<string, LogEntryConfiguration> _entries = new ConcurrentDictionary<string, LogEntryConfiguration>();

        public void CreateEntry(LogEntryConfiguration configuration)
        {
            // Indexer assignment adds or overwrites, so the last configuration for a name wins. A
            // null configuration throws NullReferenceException.
            _entries[configuration.LogType] = configuration;
        }

        public LogEntryConfiguration GetEntry(string logType)
        {
            // The null check comes first because ConcurrentDictionary throws on a null key;
            // unknown names also give null.
            return logType != null && _entries.TryGetValue(logType, out var configuration) ? configuration : null;
        }
    }
}
