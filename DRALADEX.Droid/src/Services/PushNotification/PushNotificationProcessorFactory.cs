/*
 * Maps a push type to the processor that handles it, handing the same facade to each new
 * processor. A new processor is created on every call, and only the Voip processor also receives
 * the initialization helper.
 */
using System;
using Foundation.Core.BusinessLayer.Utilities;

namespace DRALADEX.Droid.Services.PushNotification
{
    internal class PushNotificationProcessorFactory
    {
        private readonly PushNotificationProcessorFacade _pushNotificationProcessorFacade;
        private readonly DRALADEX.Core.IInitializationHelper _initializationHelper;

        public PushNotificationProcessorFactory(PushNotificationProcessorFacade pushNotificationProcessorFacade, DRALADEX.Core.IInitializationHelper initializationHelper)
        {
            _pushNotificationProcessorFacade = pushNotificationProcessorFacade;
            _initializationHelper = initializationHelper;
        }

        internal IPushNotificationProcessor CreatePushProcessor(PushNotificationType pushNotificationType)
        {
            switch (pushNotificationType)
            {
                case PushNotificationType.RemoteFitting:
                    return new RemoteFittingNotificationProcessor(_pushNotificationProcessorFacade);
                case PushNotificationType.Voip:
                    // Voip is the one case that needs the initialization helper.
                    return new VoipNotificationProcessor(_pushNotificationProcessorFacade, _initializationHelper);
                case PushNotificationType.Chat:
                    return new ChatNotificationProcessor(_pushNotificationProcessorFacade);
                case PushNotificationType.EducationAndTraining:
                    return new LessonsNotificationProcessor(_pushNotificationProcessorFacade);
                // Any type without a case, such as Invalid, throws NotSupportedException naming
                // the type, so a caller passing an unchecked type must handle this exception.
                default:
                    throw new NotSupportedException("Processor for push notification of type = " + $"{pushNotificationType.ToString()} is not supported");
            }
        }
    }
}
