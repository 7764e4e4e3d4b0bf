/*
 * Reports to App Center under a fixed or caller-given event name, building a new string dictionary
 * of properties for each call; nothing is stored or returned.
 */
using System.Collections.Generic;
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Tracking
{
    /// <summary>
    /// Writes received notifications and backend answers to App Center.
    /// </summary>
    public class TrackingService : ITrackingService
    {
        private const string ReceivedNotificationTag = "ReceivedNotification";

        private readonly IAppCenterTracker _appCenterTracker;

        public TrackingService(IAppCenterTracker appCenterTracker)
        {
            _appCenterTracker = appCenterTracker;
        }

        public void LogReceivedNotification(NotificationPayload notificationPayload)
        {
            // A null payload still logs an event: its type value is null and IsValid is "False".
            var trackingData = new Dictionary<string, string>
            {
                { NotificationPayload.TypeKey, notificationPayload?.PushNotificationType.ToString() },
                { "IsValid", (notificationPayload?.IsValid() ?? false).ToString() }
            };
            _appCenterTracker.TrackEvent(ReceivedNotificationTag, trackingData);
        }

        public void LogResponseMessageWithResult(string eventType, string message, string result)
        {
            // The message and result go in as given, even when null, under the fixed keys Message
            // and Result.
            _appCenterTracker.TrackEvent(eventType, new Dictionary<string, string>
            {
                { "Message", message },
                { "Result", result }
            });
        }
    }
}
