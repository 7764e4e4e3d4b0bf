/*
 * Declares notification tracking, which logs each received notification payload and records
 * response messages together with their event type and result.
 */
using DRALADEX.Core.Models;

namespace DRALADEX.Core.Services.Tracking
{
    /// <summary>
    /// Tracking for notifications
    /// </summary>
    public interface ITrackingService
    {
        void LogReceivedNotification(NotificationPayload notificationPayload);
        void LogResponseMessageWithResult(string eventType, string message, string result);
    }
}
