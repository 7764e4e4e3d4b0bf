/*
 * Contract for queuing notifications, dismissing the current or a given one, and reading enqueued
 * arguments.
 */
namespace FoundationUI.Core.Notifications {
    public interface INotificationService {
        void EnqueueNotificationAsync(EnqueueNotificationArgs notificationArgs);
        void DismissCurrentNotificationAsync();
        void DismissNotification(EnqueueNotificationArgs notificationToDismiss);
        EnqueueNotificationArgs GetEnqueuedNotificationArgs();
    }
}
