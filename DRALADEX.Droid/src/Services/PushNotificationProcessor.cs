/*
 * Declares contracts for push notifications: requesting a Firebase registration token, showing and
 * cancelling a notification, and processing a received payload string.
 */
using Foundation.Core.BusinessLayer.Logger;

namespace DRALADEX.Droid.Services
{
    public interface INotificationRegistrationService
    {
        void GenerateFirebaseRegistrationToken(bool isDeviceTokenResetRequired = false);
    }
}

namespace DRALADEX.Droid.Services.PushNotification
{
    public interface INotifier
    {
        void ShowNotification(string payload);

        void CancelNotification();
    }

    public interface IPushNotificationProcessor
    {
        void ProcessReceivedPushNotification(string payload);
    }
}
