/*
 * Declares the contract for analytics and crash reporting: starting with a key, switching each
 * feature on or off, reading both states asynchronously, and sending events, log messages and
 * handled exceptions with optional string properties.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Foundation.Core.BusinessLayer.Logger.AppCenter
{
    /// <summary>
    /// Analytics and crash reporting.
    /// </summary>
    public interface IAppCenterTracker
    {
        void StartAppCenter(string key);

        void EnableAnalytics();

        void DisableAnalytics();

        Task<bool> IsAnalyticsEnabled();

        void EnableCrashLogs();

        void DisableCrashLogs();

        Task<bool> IsCrashLogsEnabled();

        bool TrackEvents(string eventName, IDictionary<string, string> eventProperties = null);

        void TrackEventFromLogMessage(LogMessage logMessage);

        void TrackHandledException(Exception exception, IDictionary<string, string> properties = null);
    }
}
