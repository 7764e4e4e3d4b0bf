using System.Threading.Tasks;

namespace Component.Contracts
{
    /// <summary>
    /// Notifications the app posts on the device itself, without a push server.
    /// </summary>
    public interface ILocalNotificationService
    {
        /// <summary>
        /// Lets the app post local push notifications from now on.
        /// </summary>
        Task EnableLocalPushNotifications();
    }
}
