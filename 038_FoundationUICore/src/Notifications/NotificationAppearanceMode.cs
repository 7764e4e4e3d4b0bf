namespace FoundationUI.Core.Notifications {
    /// <summary>
    /// How a queued notification is shown.
    /// </summary>
    public enum NotificationAppearanceMode {
        None,
        Immediately
    }
}
