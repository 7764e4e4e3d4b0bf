using Android.App;
using Android.Content;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using VideoCall.Droid;

namespace DRALADEX.Droid.Services.PushNotification
{
    /// <summary>
    /// Reroutes taps on MonitorVideo and OnDemandVideo pushes to MainActivity unless a video call
    /// is already running.
    /// </summary>
    [BroadcastReceiver]
    public class NotificationBroadcastReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent == null)
            {
                return;
            }

            // Other types, and intents without a "type" extra, are ignored.
            var notificationTypeName = intent.GetStringExtra("type");

            // Prevent multiple user interaction
            // (for e.g., A Video/Audio call initiated from Emergency Contact section.
            // Callback-Service prepares to receive call after detecting incoming push notification.
            // This would mark 'IsRunning = True' even when user call was initiated.)
            if (PushNotificationType.MonitorVideo.ToString() == notificationTypeName ||
                PushNotificationType.OnDemandVideo.ToString() == notificationTypeName)
            {
                if (VideoCallActivity.IsRunning)
                {
                    Log.Message($"VideoCallActivity is running. user interaction on {notificationTypeName} push notification is denied.");
                    return;
                }

                var title = intent.GetStringExtra("Title");
                var message = intent.GetStringExtra("Message");
                var payload = intent.GetStringExtra("payload");
                var pushNotificationType = intent.GetStringExtra("type");

                // The MainActivity pending intent is sent at once; UpdateCurrent replaces the
                // extras of an earlier one with the same request code.
                var chatPendingIntent = TextNotifier.CreateTextPendingIntent(title, message, payload, pushNotificationType);
                chatPendingIntent.Send();
            }
        }
    }
}
