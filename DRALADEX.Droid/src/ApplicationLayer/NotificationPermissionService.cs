/*
 * Wraps Android's POST_NOTIFICATIONS request and two alerts built through INotificationHelper.
 * RequestNotificationPermission only starts the system request, and its Task completes at once.
 * The user's answer comes back to the activity's permission result with the request code, not
 * through this Task. The settings alert first waits for the user to close the dialog and then
 * opens the app's settings page.
 */
using System.Threading.Tasks;

using Android.OS;

using DRALADEX.Core.Localization;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.Permission;
using DRALADEX.Core.Services.Utilities;

namespace DRALADEX.Droid.ApplicationLayer
{
    /// <summary>
    /// Asks for Android's notification permission and presents its alerts; what follows is left to the caller,
    /// as with the Bluetooth permission service.
    /// </summary>
    public class NotificationPermissionService : INotificationPermissionService
    {
        private const string PostNotificationsPermission = "android.permission.POST_NOTIFICATIONS";
        /// <summary>
        /// Android passes this code back with the user's answer, which lets that answer be told
        /// apart from other permission requests.
        /// </summary>
        private const int NotificationPermissionRequestCode = 4711;

        private readonly INotificationHelper _notificationHelper;
        private readonly IPlatformService _platformService;

        public NotificationPermissionService(INotificationHelper notificationHelper, IPlatformService platformService)
        {
            _notificationHelper = notificationHelper;
            _platformService = platformService;
        }

        /// <summary>
        /// The runtime notification permission exists only from Android 13 (Tiramisu); earlier versions post without asking.
        /// </summary>
        public Task RequestNotificationPermission()
        {
            // With no current activity, nothing is requested and the Task still completes
            // normally, so the caller cannot tell that nothing was asked.
            var activity = RTApplication._currentActivity;
            // On Android 12 (API 31) the version check fails and nothing happens. On 13 and later,
            // the system dialog opens only while the permission is not yet granted.
            if ((int)Build.VERSION.SdkInt >= (int)BuildVersionCodes.Tiramisu && activity != null
                && activity.CheckSelfPermission(PostNotificationsPermission) != Android.Content.PM.Permission.Granted)
            {
                activity.RequestPermissions(new[] { PostNotificationsPermission }, NotificationPermissionRequestCode);
            }

            return Task.CompletedTask;
        }

        public async Task DisplayNotificationPermissionNotGrantedAlert()
        {
            var notificationPermissionAlert = _notificationHelper.CreateDialogBuilder()
                .WithLocalizedMessage(LocalizationKeys.NotificationPermissionRequestMsg)
                .WithLocalizedTitle(LocalizationKeys.NotificationPermissionRequestTitle);
            await _notificationHelper.ShowConfirmDialogAndWait(notificationPermissionAlert);
        }

        public async Task DisplayUserToEnableNotificationPermissionInSettingsAlert()
        {
            // The await holds the settings page back until the dialog has been closed.
            await DisplayNotificationPermissionNotGrantedAlert();
            _platformService.OpenSettingsPage();
        }
    }
}
