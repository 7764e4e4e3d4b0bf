/*
 * Processes a lessons push under the EducationAndTraining type: the facade displays a notification
 * for the payload, then passes the same type and payload to the push handler.
 */
using Foundation.Core.BusinessLayer.Utilities;

namespace DRALADEX.Droid.Services.PushNotification
{
    internal class LessonsNotificationProcessor : IPushNotificationProcessor
    {
        private readonly PushNotificationProcessorFacade _pushNotificationProcessorFacade;

        internal LessonsNotificationProcessor(PushNotificationProcessorFacade pushNotificationProcessorFacade)
        {
            _pushNotificationProcessorFacade = pushNotificationProcessorFacade;
        }

        public void ProcessReceivedPushNotification(string payload)
        {
            // The type passed here, not the class name, selects the notifier the factory builds
            // and the type the handler receives.
            _pushNotificationProcessorFacade.ShowNotification(PushNotificationType.EducationAndTraining, payload);
            _pushNotificationProcessorFacade.SendTypeAndPayloadToPushNotificationHandler(PushNotificationType.EducationAndTraining, payload);
        }
    }
}
