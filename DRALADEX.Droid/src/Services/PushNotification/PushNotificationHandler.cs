/*
 * Passes push notifications on to the core push notification service, whether they arrive as a
 * remote push from a processor or as an Intent carrying a notification response. Both routes meet
 * in ProcessPush, which filters pushes, marks whether they came from a response and wraps them for
 * the service. For intents, the type and payload are read from the "type" and "payload" string
 * extras.
 */
using System;
using Android.App;
using Android.Content;
using Foundation.Droid;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Backend;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using Intent = Android.Content.Intent;
using VideoCall.Droid;

namespace DRALADEX.Droid.Services.PushNotification
{
    internal class PushNotificationHandler
    {
        private const string LogTag = "Handle Push Notification : Droid : ";

        private readonly IPushNotificationService _pushNotificationService;

        public PushNotificationHandler(IPushNotificationService pushNotificationService)
        {
            _pushNotificationService = pushNotificationService;
        }

        internal void HandleRemotePush(PushNotificationType pushNotificationType, string payload)
        {
            ProcessPush(pushNotificationType, payload, false);
        }

        internal void HandleRemotePushResponse(Intent pushNotificationIntent)
        {
            var receivedNotificationType = RetrievePushNotificationType(pushNotificationIntent);
            var pushPayload = RetrievePushPayload(pushNotificationIntent);
            ProcessPush(receivedNotificationType, pushPayload, true);
        }

        private void ProcessPush(PushNotificationType pushNotificationType, string pushPayload, bool isPushNotificationResponse)
        {
            try
            {
                // While VideoCallActivity.IsRunning is true, every type except RemoteFitting is
                // dropped without logging.
                if (VideoCallActivity.IsRunning && pushNotificationType != PushNotificationType.RemoteFitting)
                {
                    return;
                }

                // Null or empty payloads are dropped, which also covers the null that
                // RetrievePushPayload returns.
                if (string.IsNullOrEmpty(pushPayload))
                {
                    return;
                }

                if (pushNotificationType.Equals(PushNotificationType.Voip))
                {
                    Log.Message("Received VoIP push");
                }

                // The cast between the two PushNotificationType enums converts by numeric value,
                // so both enums must keep matching member values.
                _pushNotificationService.NotifyReceivedPushNotification(new PushNotificationData((VideoCall.Core.Models.PushNotificationType)pushNotificationType, pushPayload, isPushNotificationResponse));
            }
            catch (Exception ex)
            {
                // Failures are logged with message and stack trace and are not rethrown to the
                // caller.
                Log.Message(LogTag + ex.Message + ex.StackTrace);
            }
        }

        private PushNotificationType RetrievePushNotificationType(Intent pushNotificationIntent)
        {
            var notificationType = pushNotificationIntent.GetStringExtra("type");

            // A missing extra or a name that is not a member fails to parse and yields Invalid,
            // which ProcessPush still forwards if a payload is present.
            if (!Enum.TryParse(notificationType, out PushNotificationType receivedNotificationType))
            {
                Log.Message($"{LogTag}Invalid push notification with invalid receivedNotificationType");
                return PushNotificationType.Invalid;
            }

            return receivedNotificationType;
        }

        private string RetrievePushPayload(Intent pushNotificationIntent)
        {
            var notificationPayload = pushNotificationIntent.GetStringExtra("payload");
            if (string.IsNullOrEmpty(notificationPayload))
            {
                Log.Message($"{LogTag}Notification payload string is null");
                return null;
            }

            Log.Message($"{LogTag}Push Notification Payload : {notificationPayload}");
            return notificationPayload;
        }
    }
}
