/*
 * Forwards a remote fitting push straight to the push handler through the facade, without
 * displaying a notification.
 */
using Foundation.Core.BusinessLayer.Utilities;

namespace DRALADEX.Droid.Services.PushNotification
{
    internal class RemoteFittingNotificationProcessor : IPushNotificationProcessor
    {
        private readonly PushNotificationProcessorFacade _pushNotificationProcessorFacade;

        internal RemoteFittingNotificationProcessor(PushNotificationProcessorFacade pushNotificationProcessorFacade)
        {
            _pushNotificationProcessorFacade = pushNotificationProcessorFacade;
        }

        public void ProcessReceivedPushNotification(string payload)
        {
            // RemoteFitting is the one type the handler still processes while
            // VideoCallActivity.IsRunning is true.
            _pushNotificationProcessorFacade.SendTypeAndPayloadToPushNotificationHandler(PushNotificationType.RemoteFitting, payload);
        }
    }
}
