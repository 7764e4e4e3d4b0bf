/*
 * Handles each incoming Firebase data message by wrapping its data in a NotificationPayload,
 * logging it to tracking, and only then filtering it. A message goes on to a processor only when
 * the configured pairing type is telecare and the payload is valid. The processor is chosen by the
 * payload's PushNotificationType through PushNotificationProcessorFactory. Failures while
 * processing are logged, not rethrown.
 */
using System;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Firebase.Messaging;

using Android.App;
using DRALADEX.Core.Models;
using DRALADEX.Core.Services.Tracking;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.Extensions;
using PairingType = Component.Contracts.Models.PairingType;
using DRALADEX.Droid.Services.PushNotification;

namespace DRALADEX.Droid.Services
{
    [Service(Exported = false)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class NotificationMessagingService : FirebaseMessagingService
    {
        public override void OnMessageReceived(RemoteMessage message)
        {
            var notificationPayload = new NotificationPayload(message.Data);

            // Tracking runs before both checks, so every received message is logged, including
            // those later dropped.
            LogToTracking(notificationPayload);

            if (!IsTelecarePairing())
            {
                return;
            }

            if (!notificationPayload.IsValid())
            {
                return;
            }

            HandleReceivedPush(notificationPayload);
        }

        private void LogToTracking(NotificationPayload notificationPayload)
        {
            var trackingService = BasicLocator.CurrentBasic.CreateInstance<ITrackingService>();
            trackingService.LogReceivedNotification(notificationPayload);
        }

        private bool IsTelecarePairing()
        {
            var pairingType = PairingType;

            return pairingType.IsTelecarePairing();
        }

        // Resolves the configuration manager on each access, so the pairing type is read afresh
        // for every message rather than cached.
        private static PairingType PairingType
        {
            get
            {
                var foundationConfigurationManager = BasicLocator.CurrentBasic.Resolve<IFoundationConfigurationManager>();

                return foundationConfigurationManager.PairingType;
            }
        }

        // Exceptions from resolving the factory, choosing a processor or processing are logged and
        // swallowed, so they do not escape OnMessageReceived.
        private void HandleReceivedPush(NotificationPayload notificationPayload)
        {
            try
            {
                ProcessPushNotification(notificationPayload);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void ProcessPushNotification(NotificationPayload notificationPayload)
        {
            //check type of push
            var processorFactory = BasicLocator.CurrentBasic.Resolve<PushNotificationProcessorFactory>();
            var processor = processorFactory.CreatePushProcessor(notificationPayload.PushNotificationType);
            processor.ProcessReceivedPushNotification(notificationPayload.Payload);
        }
    }
}
