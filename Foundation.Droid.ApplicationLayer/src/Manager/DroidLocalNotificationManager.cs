/*
 * Builds and posts Android notifications and clears them. CreateNotification points an intent back
 * at the current activity, carrying the title, message, type and a JSON form of the payload. It
 * wraps that intent in a pending intent, builds the notification and posts it right away,
 * registering a channel first on API 26 and later. Both public methods catch any exception, log it
 * and report the result through the out message instead of throwing. The NotificationManager field
 * is set by CreateNotification, or fetched on first use by ClearAllNotifications.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Utilities;

namespace Foundation.Droid.ApplicationLayer.Manager
{
    public class DroidLocalNotificationManager : ILocalNotificationManager
    {
        #region Variables

        /// <summary>
        /// CreateNotification sets these public strings as the intent action and extra keys, so
        /// code that reads the tapped intent must use the same names.
        /// </summary>
        public const string NotificationIntentAction = "Notification";
        public const string NotificationIntentTitleExtra = "Title";
        public const string NotificationIntentMessageExtra = "Message";

        /// <summary>
        /// Intent extra for notification type.
        /// </summary>
        public const string NotificationType = "type";
        public const string NotificationPayload = "payload";
        private const string ChannelId = "com.example.draladex";
        private const string ChannelName = "Channel One";
        /// <summary>
        /// CreateNotification replaces this builder on each call; it is kept only as a field.
        /// </summary>
        private Android.Support.V4.App.NotificationCompat.Builder _notificationBuilder;
        private NotificationManager _notificationManager;

        #endregion

        #region Public Methods

        /// <summary>
        /// Schedules the local notification.
        /// </summary>
        /// <param name="args">Notification args.</param>
        /// <param name="responseMessage">Response message..</param>
        public void ScheduleLocalNotification(LocalNotificationArgs args, out string responseMessage)
        {
            // Callers learn of a failure only through responseMessage, which then holds the
            // exception's message instead of the success text.
            try
            {
                CreateNotification(args);
                responseMessage = "Notification sent!";
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                responseMessage = exception.Message;
            }
        }

        /// <summary>
        /// Clears all notifications.
        /// </summary>
        /// <param name="responseMessage">Response message.</param>
        public void ClearAllNotifications(out string responseMessage)
        {
            try
            {
                // _notificationManager is only set when a notification is created; before that
                // it is fetched from the application context here.
                if (_notificationManager == null)
                {
                    _notificationManager = (NotificationManager)AppData.ApplicationContext.GetSystemService(Context.NotificationService);
                }
                // CancelAll removes every notification this app has posted, whatever its id.
                _notificationManager.CancelAll();
                responseMessage = "Notification cleared!";
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
                responseMessage = exception.Message;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Creates the notification.
        /// </summary>
        /// <param name="args">Args.</param>
        private void CreateNotification(LocalNotificationArgs args)
        {
            Context context = AppData.ApplicationContext;
            var intent = new Intent(context, AppData.ActivityContext.Class);
            // With ClearTop and SingleTop, an instance of the activity already at the top is
            // reused and gets the intent, instead of a new instance being started.
            intent.SetFlags(ActivityFlags.ClearTop | ActivityFlags.SingleTop);

            // Intent extra for notification title.
            intent.PutExtra(NotificationIntentTitleExtra, args.Title);

            // Intent extra for notification message.
            intent.PutExtra(NotificationIntentMessageExtra, args.BodyText);

            // Intent extra for notification type.
            intent.PutExtra(NotificationType, args.Type.ToString());

            // Intent extra for notification payload.
            var payload = args.Payload;
            var jsonPayload = new Org.Json.JSONObject();
            // A JSONException on one key is logged and that key is dropped, while the other keys
            // are still added. A null payload throws here and ends in the caller's catch.
            foreach (var key in payload.Keys)
            {
                try
                {
                    jsonPayload.Put(key, (Java.Lang.Object)payload[key]);
                }
                catch (Org.Json.JSONException exception)
                {
                    Log.Exception(exception);
                }
            }

            intent.PutExtra(NotificationPayload, jsonPayload.ToString());
            intent.SetAction(NotificationIntentAction);
            // Request code 0 with UpdateCurrent lets a matching pending intent that already exists
            // keep its identity but take the new extras, so a tap delivers the latest title and
            // payload.
            var pendingIntent = PendingIntent.GetActivity(context, 0, intent, PendingIntentFlags.UpdateCurrent);
            _notificationBuilder = new Android.Support.V4.App.NotificationCompat.Builder(AppData.ActivityContext);
            // SetWhen only sets the timestamp shown on the notification and does not delay
            // posting. A non-repeating notification alerts only once.
            _notificationBuilder.SetContentTitle(args.Title).SetContentText(args.BodyText).SetAutoCancel(true).SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification)).SetContentIntent(pendingIntent)
                .SetWhen((long)args.TimeInterval).SetOnlyAlertOnce(!args.IsRepeating).SetPriority((int)NotificationPriority.High).SetSmallIcon(AppData.AppIcon)
                .SetStyle(new Android.Support.V4.App.NotificationCompat.BigTextStyle().BigText(args.BodyText));
            _notificationManager = (NotificationManager)AppData.ActivityContext.GetSystemService(Context.NotificationService);
            // Notification channels exist only from API 26. Below that, the builder's High
            // priority is used instead.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                var importance = NotificationImportance.High;
                var channel = new NotificationChannel(ChannelId, ChannelName, importance);
                channel.EnableLights(true);
                channel.LightColor = (int)Color.LightBlue;
                channel.EnableLights(true);
                channel.SetVibrationPattern(new long[] { 100, 200, 300, 400, 500, 400, 300, 200, 400 });
                _notificationBuilder.SetChannelId(ChannelId);
                _notificationManager.CreateNotificationChannel(channel);
            }

            // Because the id is always 1, each new notification replaces the one shown before
            // instead of stacking.
            _notificationManager.Notify(1, _notificationBuilder.Build());
        }

        #endregion
    }
}
