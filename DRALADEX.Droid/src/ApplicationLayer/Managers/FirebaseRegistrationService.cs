/*
 * Listens for Firebase instance ID token refreshes and passes the current token from
 * FirebaseInstanceId on to SendRegistrationTokenToAzureNotificationHub.
 */
using Android.App;
using Firebase.Iid;
using Android.Util;
using Android.Content;


namespace DRALADEX.Droid.ApplicationLayer.Managers
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FirebaseRegistrationService : FirebaseInstanceIdService
    {
        const string LogTag = "FirebaseRegistrationService";

        public override void OnTokenRefresh()
        {
            var refreshedToken = FirebaseInstanceId.Instance.Token;
            // The log records only that a token arrived, not its value.
            Log.Debug(LogTag, "Refreshed token received");
            SendRegistrationTokenToAzureNotificationHub(refreshedToken);
        }

        void SendRegistrationTokenToAzureNotificationHub(string token)
        {

        }
    }
}
