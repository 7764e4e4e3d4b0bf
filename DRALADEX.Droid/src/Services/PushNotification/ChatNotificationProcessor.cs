/*
 * Processes a chat push: the facade first displays a notification built for the Chat type, then
 * forwards the same type and payload to the push handler.
 */
using Foundation.Core.BusinessLayer.Utilities;

namespace DRALADEX.Droid.Services.PushNotification
{
    internal class ChatNotificationProcessor : IPushNotificationProcessor
    {
        private readonly PushNotificationProcessorFacade _pushNotificationProcessorFacade;

        internal ChatNotificationProcessor(PushNotificationProcessorFacade pushNotificationProcessorFacade)
        {
            _pushNotificationProcessorFacade = pushNotificationProcessorFacade;
        }

        public void ProcessReceivedPushNotification(string payload)
        {
            // Display comes first, so an exception from the notifier skips the forward to the
            // handler.
            _pushNotificationProcessorFacade.ShowNotification(PushNotificationType.Chat, payload);
            _pushNotificationProcessorFacade.SendTypeAndPayloadToPushNotificationHandler(PushNotificationType.Chat, payload);
        }
    }
}
