namespace FoundationUI.Core.Notifications {
    /// <summary>
    /// Where a notification is placed on screen; None means no placement.
    /// </summary>
    public enum NotificationType {
        None,
        Centered,
        Top,
        /// <summary>
        /// An error notice; shown like a top notification.
        /// </summary>
        Error
    }

}
