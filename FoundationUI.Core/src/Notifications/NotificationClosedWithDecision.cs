/*
 * Outcome a notification closed with; None is the default value.
 */
namespace FoundationUI.Core.Notifications {
    public enum NotificationClosedWithDecision {
        None,
        Close,
        Negative,
        Positive
    }
}
