namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// Provides an interface to display tab bar notification
    /// </summary>
    public interface ITabBarNotification
    {
        /// <summary>
        /// Displays or hides a red dot notification of the app tab bar
        /// based on the unread chat messages.
        /// </summary>
        void Notify();
    }
}
