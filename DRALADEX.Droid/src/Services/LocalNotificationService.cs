using System.Threading.Tasks;
using Component.Contracts;

namespace DRALADEX.Droid.Services
{
    /// <summary>
    /// Local notifications on Android need only the notification permission, which the telecare permission step asks
    /// for (INotificationPermissionService) just before it enables them; each notifier makes its channel when it posts.
    /// </summary>
    public class LocalNotificationService : ILocalNotificationService
    {
        public Task EnableLocalPushNotifications()
        {
            return Task.CompletedTask;
        }
    }
}
