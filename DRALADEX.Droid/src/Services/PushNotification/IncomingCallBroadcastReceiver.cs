/*
 * Handles the full-screen intent of the incoming-call notification. When the broadcast carries
 * VoipNotifier's notification id, it cancels that notification and opens IncomingCallActivity with
 * all of the broadcast's extras, such as the call timestamp and StartedFromClosedState.
 */
using Android.Content;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Utilities;
using DRALADEX.Droid.UILayer;

namespace DRALADEX.Droid.Services.PushNotification
{
    [BroadcastReceiver]
    public class IncomingCallBroadcastReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent != null)
            {
                // A missing extra yields -1, which never equals VoipNotificationID (1), so other
                // broadcasts are ignored.
                var voipNotificationId = intent.GetIntExtra("VoipNotificationID", defaultValue: -1);
                if (VoipNotifier.VoipNotificationID == voipNotificationId)
                {
                    var notificationFactory = BasicLocator.CurrentBasic.CreateInstance<NotificationFactory>();
                    var voipNotifier = notificationFactory.CreateNotifier(PushNotificationType.VideoCall);
                    voipNotifier.CancelNotification();

                    var incomingCallActivityIntent = new Intent(RTApplication.AppInstance, typeof(IncomingCallActivity));
                    incomingCallActivityIntent.PutExtras(intent);
                    // NewTask is required because the activity is started from the application
                    // context, not from an activity.
                    incomingCallActivityIntent.AddFlags(ActivityFlags.NewTask);
                    RTApplication.AppInstance.StartActivity(incomingCallActivityIntent);
                }
            }
        }
    }
}
