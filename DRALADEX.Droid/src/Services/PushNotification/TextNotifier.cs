/*
 * Shows and cancels the text notification for monitor and on-demand video pushes. ShowNotification
 * takes the title from app resources and the message from the JSON payload, builds a
 * high-priority, auto-cancelling notification, creates its channel on Android 8.0 and later, and
 * posts it under ChatNotificationID. CreateTextPendingIntent is a static helper that opens
 * MainActivity with title, message, type and payload as extras.
 */
using Android.Media;
using AndroidX.Core.App;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using DRALADEX.Core.Models;
using DRALADEX.Core.Resources;
using Foundation.Core.BusinessLayer.Utilities;
using DRALADEX.Core.Services.Managers;
using APP = Android.App;

namespace DRALADEX.Droid.Services.PushNotification
{
    partial class TextNotifier : INotifier
    {
        readonly APP.NotificationManager _notificationManager;
        readonly PushNotificationType _pushNotificationType;

        /// <summary>
        /// Per-instance state written by ExtractPayload and read while building the notification,
        /// so ExtractPayload must run first.
        /// </summary>
        string _title;
        string _message;
        string _payload;

        /// <summary>
        /// Posting and cancelling both use this id, so a newer text notification replaces the one
        /// already shown.
        /// </summary>
        public const int ChatNotificationID = 1;
        private readonly string ChannelID = "DRALADEX";
        private const string ChannelName = "Chat";

        public TextNotifier(PushNotificationType pushNotificationType)
        {
            _pushNotificationType = pushNotificationType;
            _notificationManager = (APP.NotificationManager)Android.App.Application.Context.GetSystemService(Android.App.Application.NotificationService);
        }

        public void ShowNotification(string payload)
        {
            ExtractPayload(payload);
            var chatPendingIntent = CreateBroadcastPendingIntent();
            NotificationCompat.Builder chatNotificationBuilder = new NotificationCompat.Builder(APP.Application.Context);
            // The vibrate array alternates wait and vibrate durations in milliseconds: wait 100,
            // vibrate 200, wait 300, and so on. BigTextStyle lets a long message expand beyond one
            // line.
            chatNotificationBuilder
                .SetContentTitle(_title)
                .SetContentText(_message)
                .SetSmallIcon(Resource.Drawable.ic_notification)
                .SetPriority(NotificationCompat.PriorityHigh)
                .SetCategory(NotificationCompat.CategoryMessage)
                .SetAutoCancel(true)
                .SetVisibility(NotificationCompat.VisibilityPrivate)
                .SetVibrate(new long[] { 100, 200, 300, 400, 500, 400, 300, 200, 400 })
                .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                .SetContentIntent(chatPendingIntent)
                .SetStyle(new NotificationCompat.BigTextStyle().BigText(_message));

            // Must run before Build because it sets the channel id on the builder; on Android 8.0
            // and later a notification without a channel is not shown.
            CreateChatNotificationChannel(chatNotificationBuilder);

            _notificationManager.Notify(ChatNotificationID, chatNotificationBuilder.Build());
        }

        public void CancelNotification()
        {
            _notificationManager.Cancel(ChatNotificationID);
        }

        private void ExtractPayload(string payload)
        {
            _title = AppResources.PushNotification_Title;
            var serializationService = BasicLocator.CurrentBasic.CreateInstance<ISerializationService>();
            // The shown text comes only from ChatResponse.Message; the title is always the fixed
            // resource string.
            var chatResponse = serializationService.DeserializeJsonString<ChatResponse>(payload);
            _message = chatResponse.Message;
            _payload = payload;
        }

        private void CreateChatNotificationChannel(NotificationCompat.Builder notificationBuilder)
        {
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.O)
            {
                var notificationChannel = new APP.NotificationChannel(ChannelID, ChannelName, APP.NotificationImportance.High);
                notificationChannel.EnableLights(true);
                notificationChannel.LightColor = Android.Graphics.Color.LightBlue;
                notificationChannel.EnableVibration(true);
                notificationChannel.SetVibrationPattern(new long[] { 100, 200, 300, 400, 500, 400, 300, 200, 400 });
                notificationChannel.LockscreenVisibility = APP.NotificationVisibility.Private;

                notificationBuilder.SetChannelId(ChannelID);

                _notificationManager.CreateNotificationChannel(notificationChannel);
            }
        }

        public static APP.PendingIntent CreateTextPendingIntent(string title, string message, string payload, string pushNotificationType)
        {
            var notificationIntent = new Android.Content.Intent(APP.Application.Context, typeof(MainActivity));
            // ClearTop with SingleTop hands the intent to an existing MainActivity, clearing
            // activities above it, instead of creating another instance.
            notificationIntent.SetFlags(Android.Content.ActivityFlags.ClearTop | Android.Content.ActivityFlags.SingleTop);
            notificationIntent.PutExtra("Title", title);
            notificationIntent.PutExtra("Message", message);
            notificationIntent.PutExtra("type", pushNotificationType);
            notificationIntent.PutExtra("payload", payload);
            notificationIntent.SetAction("PushNotification");

            // Request code ChatNotificationID with UpdateCurrent reuses one PendingIntent and
            // overwrites its extras on each call, so only the latest values survive.
            return APP.PendingIntent.GetActivity(APP.Application.Context, ChatNotificationID, notificationIntent, APP.PendingIntentFlags.UpdateCurrent);
        }
    }
}
