/*
 * Forwards each event name and its property dictionary unchanged to App Center Analytics as a
 * tracked event, without filtering, buffering or adding properties.
 */
using Logger.Contracts;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using AppCenter = Microsoft.AppCenter.Analytics.Analytics;

namespace Logger
{
    [ExcludeFromCodeCoverage]
    [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
    public class LogMessagePopulator: ILogMessagePopulator
    {
        public LogMessagePopulator()
        {
        }

        public void Populate(string message, Dictionary<string, string> properties)
        {           
            AppCenter.TrackEvent(message, properties);
        }
    }
}
