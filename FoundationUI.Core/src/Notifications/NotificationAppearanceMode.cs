namespace FoundationUI.Core.Notifications {
    /// <summary>
    /// How a queued notification is shown.
    /// </summary>
    public enum NotificationAppearanceMode {
        None,
        Immediately,
        /// <summary>
        /// Covers the whole page; queued like the default mode.
        /// </summary>
        FullScreen
    }
}
