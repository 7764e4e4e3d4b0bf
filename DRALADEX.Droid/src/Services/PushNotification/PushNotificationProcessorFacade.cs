/*
 * Gives push processors two shared steps: building a notifier for a push type and showing the
 * payload with it, and passing the type and payload on to the push handler.
 */
using Foundation.Core.BusinessLayer.Utilities;

namespace DRALADEX.Droid.Services.PushNotification
{
    internal class PushNotificationProcessorFacade
    {
        private readonly PushNotificationHandler _pushNotificationHandler;
        private readonly NotificationFactory _notificationFactory;

        public PushNotificationProcessorFacade(PushNotificationHandler pushNotificationHandler, NotificationFactory notificationFactory)
        {
            _pushNotificationHandler = pushNotificationHandler;
            _notificationFactory = notificationFactory;
        }

        internal void ShowNotification(PushNotificationType pushNotificationType, string payload)
        {
            // A new notifier is requested from the factory on every call, and none is kept between
            // notifications.
            INotifier notifier = _notificationFactory.CreateNotifier(pushNotificationType);
            notifier.ShowNotification(payload);
        }

        internal void SendTypeAndPayloadToPushNotificationHandler(PushNotificationType pushNotificationType, string payload)
        {
            _pushNotificationHandler.HandleRemotePush(pushNotificationType, payload);
        }
    }
}
