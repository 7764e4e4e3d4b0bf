/*
 * Exposes a settable notification view model on an implementing type.
 */
namespace FoundationUI.Core.Notifications {
    public interface INotificationSupport {
        NotificationViewModel NotificationViewModel { get; set; }
    }
}
