/*
 * Puts App Center's static Analytics and Crashes APIs behind two tracker interfaces.
 * StartAppCenter starts the SDK with both services. The enable and disable methods call the async
 * setters without awaiting them, while the query methods await the current state. Event tracking
 * checks the lengths of names and properties before sending, and log messages are turned into
 * events.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Logger.AppCenter;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

namespace Foundation.Core.AppCenter.BusinessLayer.Logger.AppCenter
{
    public class AppCenterTracker : IAppCenterTracker, WSA.Foundation.Logger.IAppCenterTracker
    {
        private const string LogTag = "AppCenter";

        public AppCenterTracker()
        {
        }

        public void StartAppCenter(string key)
        {
            // With a null or empty key the method returns at once and App Center is not started.
            if (string.IsNullOrEmpty(key))
                return;

            Microsoft.AppCenter.AppCenter.Start(key, typeof(Analytics), typeof(Crashes));
        }

        public void EnableAnalytics()
        {
            // The task returned by SetEnabledAsync is discarded, so this returns before the new
            // state is applied.
            Analytics.SetEnabledAsync(true);
        }

        public void DisableAnalytics()
        {
            Analytics.SetEnabledAsync(false);
        }

        public async Task<bool> IsAnalyticsEnabled()
        {
            return await Analytics.IsEnabledAsync();
        }

        public void EnableCrashLogs()
        {
            Crashes.SetEnabledAsync(true);
        }

        public void DisableCrashLogs()
        {
            Crashes.SetEnabledAsync(false);
        }

        public async Task<bool> IsCrashLogsEnabled()
        {
            return await Crashes.IsEnabledAsync();
        }

        public bool TrackEvents(string eventName, IDictionary<string, string> eventProperties = null)
        {
            // Names of 256 characters or more are rejected with false and nothing is sent; for
            // example, 255 characters pass.
            if (string.IsNullOrEmpty(eventName) || eventName.Length >= 256)
                return false;

            if (eventProperties != null)
            {
                // One key or value of 125 characters or more rejects the whole event, so a value
                // of 125 characters returns false.
                if (eventProperties.Any(item => item.Key.Length >= 125 || item.Value.Length >= 125))
                    return false;
            }

            Analytics.TrackEvent(eventName, eventProperties);
            return true;
        }

        public void TrackEventFromLogMessage(LogMessage logMessage)
        {
            // The title falls back to an empty string when Content is null, while the "Content"
            // property keeps the null value.
            var title = logMessage.Content ?? string.Empty;
            var content = new Dictionary<string, string>
            {
                {"Time", logMessage.Timestamp.ToString()},
                {"Type", logMessage.Type.ToString()},
                {"Content", logMessage.Content}
            };

            Analytics.TrackEvent(title, content);
        }

        public void TrackHandledException(Exception exception, IDictionary<string, string> properties = null)
        {
            Crashes.TrackError(exception);
        }

        /// <summary>
        /// The same tracking for the log messages of the WSA generation of the foundation.
        /// </summary>
        void WSA.Foundation.Logger.IAppCenterTracker.TrackEventFromLogMessage(WSA.Foundation.Logger.LogMessage logMessage)
        {
            // The WSA message's fields are copied into a core LogMessage so both generations go
            // through the same tracking path.
            TrackEventFromLogMessage(new LogMessage { Timestamp = logMessage.Timestamp, Type = logMessage.Type, Content = logMessage.Content });
        }
    }
}
