/*
 * Receives Firebase instance-id token refresh events and does nothing when a token is refreshed.
 */
using Firebase.Iid;

using Android.App;

namespace DRALADEX.Droid.Services
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class NotificationInstanceIdService : FirebaseInstanceIdService
    {
        public override void OnTokenRefresh()
        {
        }
    }
}
