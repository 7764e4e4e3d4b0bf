using Android.Content;
using APP = Android.App;

namespace DRALADEX.Droid.Services.PushNotification
{
    partial class TextNotifier
    {
        /// <summary>
        /// The notification's tap goes to NotificationBroadcastReceiver with the keys it reads back
        /// (Title, Message, type, payload), which opens MainActivity through CreateTextPendingIntent.
        /// </summary>
        private APP.PendingIntent CreateBroadcastPendingIntent()
        {
            var broadcastIntent = new Intent(APP.Application.Context, typeof(NotificationBroadcastReceiver));
            broadcastIntent.PutExtra("Title", _title);
            broadcastIntent.PutExtra("Message", _message);
            broadcastIntent.PutExtra("type", _pushNotificationType.ToString());
            broadcastIntent.PutExtra("payload", _payload);
            broadcastIntent.SetAction("PushNotification");

            return APP.PendingIntent.GetBroadcast(APP.Application.Context, ChatNotificationID, broadcastIntent, APP.PendingIntentFlags.UpdateCurrent);
        }
    }
}
