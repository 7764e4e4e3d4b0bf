namespace Component.Telecare.Chat.Services.Interfaces
{
    /// <summary>
    /// Clears the platform notifications that remote-care chat messages raised.
    /// </summary>
    public interface IPlatformNotificationManager
    {
        void ClearBadgeCount();

        void ClearAllAppNotifications();

        void ClearAppNotification(string attributeName, string attributeValue);
    }
}
