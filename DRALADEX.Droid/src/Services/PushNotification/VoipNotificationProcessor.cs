/*
 * Handles an incoming VoIP push payload. On every call it first starts App Center and sets
 * localization through the initialization helper. It then passes the payload to the facade, which
 * shows a VoIP notification. Both collaborators come in through the internal constructor.
 */
using DRALADEX.Core;
using Foundation.Core.BusinessLayer.Utilities;

namespace DRALADEX.Droid.Services.PushNotification
{
    internal class VoipNotificationProcessor : IPushNotificationProcessor
    {
        private readonly PushNotificationProcessorFacade _pushNotificationProcessorFacade;
        private readonly IInitializationHelper _initializationHelper;

        internal VoipNotificationProcessor(PushNotificationProcessorFacade pushNotificationProcessorFacade, IInitializationHelper initializationHelper)
        {
            _pushNotificationProcessorFacade = pushNotificationProcessorFacade;
            _initializationHelper = initializationHelper;
        }

        public void ProcessReceivedPushNotification(string payload)
        {
            StartInitializationHelpers();
            _pushNotificationProcessorFacade.ShowNotification(PushNotificationType.Voip, payload);
        }

        private void StartInitializationHelpers()
        {
            _initializationHelper.StartAppCenter();
            _initializationHelper.SetLocalization();
        }
    }

}
