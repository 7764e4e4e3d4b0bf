/*
 * Receives Firebase Cloud Messaging messages and turns the "message" entry of each data payload
 * into a system notification. A message without that entry, or whose entry is only whitespace, is
 * logged and then dropped. Tapping the notification opens MainActivity.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.Util;
using Firebase.Messaging;

namespace DRALADEX.Droid.ApplicationLayer.Managers
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FirebaseNotificationService : FirebaseMessagingService
    {
        const string Tag = "FirebaseNotificationService";

        public override void OnMessageReceived(RemoteMessage message)
        {
            Log.Debug(Tag, "From: " + message.From);
            string body;
            // TryGetValue leaves body null when the key is absent, and the next check treats null
            // like empty text.
            message.Data.TryGetValue("message", out body);
            if (string.IsNullOrWhiteSpace(body))
                return;

            Log.Debug(Tag, "Notification message body: " + body);
            SendNotification(body);
        }

        /// <summary>
        /// Display the notification in the Notifications Area
        /// </summary>
        /// <param name="messageBody"></param>
        void SendNotification(string messageBody)
        {
            var intent = new Intent(this, typeof(MainActivity));
            intent.AddFlags(ActivityFlags.ClearTop);
            // ClearTop brings an existing MainActivity to the front and closes the activities
            // above it; with OneShot the pending intent can be used only once.
            var pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.OneShot);

            var notificationBuilder = new Notification.Builder(this)
                        .SetSmallIcon(Resource.Drawable.ic_action_done)
                        .SetContentTitle("New Todo Item")
                        .SetContentText(messageBody)
                        .SetContentIntent(pendingIntent)
                        .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                        .SetAutoCancel(true);
            var notificationManager = NotificationManager.FromContext(this);
            // Every notification uses id 0, so each new message replaces the one shown before
            // instead of adding another.
            notificationManager.Notify(0, notificationBuilder.Build());

        }
    }
}
