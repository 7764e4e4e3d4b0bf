using System;
using System.Threading.Tasks;

using Firebase.Iid;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.BusinessLayer.Logger;
using DRALADEX.Core.Services.Managers;

namespace DRALADEX.Droid.Services
{
    /// <summary>
    /// Obtains an FCM registration token and stores it as the device token.
    /// </summary>
    public class NotificationRegistrationService : INotificationRegistrationService
    {
        private const string _fcmKey = "YOUR_FCM_SENDER_ID";
        private const string _scope = "FCM";

        private readonly INotificationTokens _notificationTokens;
        private static readonly object Locker = new object();

        public NotificationRegistrationService(INotificationTokens notificationTokens)
        {
            _notificationTokens = notificationTokens;
        }

        public void GenerateFirebaseRegistrationToken(bool isDeviceTokenResetRequired)
        {
            // Firebase token calls block and must not run on the UI thread. The method returns
            // before the token exists.
            Task.Run(() =>
            {
                try
                {
                    // The static lock serialises overlapping requests, so one call's delete cannot
                    // interleave with another call's get.
                    lock (Locker)
                    {
                        Log.Message("GetFirebaseRegistrationToken called : Time : " + DateTime.Now, "");

                        // Deleting first makes the following GetToken return a new token instead
                        // of the cached one.
                        if (isDeviceTokenResetRequired)
                        {
                            //Must not be done on the UI thread. 
                            //Make sure you call deleteToken() in a separate thread.
                            FirebaseInstanceId.Instance.DeleteToken(_fcmKey, _scope);
                        }

                        //if not resetting tokens; or after resetting tokens
                        //Must not be done on the UI thread. Make sure you call deleteToken() in a separate thread.
                        var token = FirebaseInstanceId.Instance.GetToken(_fcmKey, _scope);

                        // Only reached when GetToken returned.
                        _notificationTokens.DeviceToken = token;

                        Log.Message("Device Token Generated : FCM Registration Token received Time : " + DateTime.Now, "");
                    }
                }
                catch (Exception e)
                {
                    // On failure DeviceToken keeps its previous value; the failure is only logged.
                    Log.Exception(e);
                    Log.Message("FCM Registration failed", "");
                }
            });
        }
    }
}
