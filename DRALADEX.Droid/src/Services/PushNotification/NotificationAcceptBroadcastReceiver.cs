using Android.Content;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using DRALADEX.Droid.ApplicationLayer;
using VideoCall.Core.Services;
using VideoCall.Core.Models;
using PushNotificationType = Foundation.Core.BusinessLayer.Utilities.PushNotificationType;
using VideoCall.Droid;

namespace DRALADEX.Droid.Services.PushNotification
{
    /// <summary>
    /// Handles the Accept action of the incoming call notification.
    /// </summary>
    [BroadcastReceiver]
    public class NotificationAcceptBroadcastReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent != null)
            {
                // A missing extra reads as -1 and is ignored; only the VoIP notification id is
                // acted on.
                var voipNotificationId = intent.GetIntExtra("VoipNotificationID", defaultValue: -1);
                if (VoipNotifier.VoipNotificationID == voipNotificationId)
                {
                    // Prevent multiple user interaction (for e.g., A Video/Audio call initiated from App when application is already in foreground and incoming push notification is clicked).
                    // Callback-Service prepares to receive call after detecting incoming push notification.
                    // This would mark 'IsRunning = True' even when user call was initiated.
                    if (VideoCallActivity.IsRunning)
                    {
                        // Returning here leaves the notification, its ringing and its timer
                        // running until a decline, an ended message or the timeout.
                        Log.Message("Video/Audio call is already in progress so don't start VideoCallActivity");
                        return;
                    }

                    var notificationFactory = BasicLocator.CurrentBasic.CreateInstance<NotificationFactory>();
                    var voipNotifier = notificationFactory.CreateNotifier(PushNotificationType.VideoCall);
                    // Ringing and the timeout stop before the call flow starts, so the timeout
                    // cannot mark an accepted call as unanswered.
                    voipNotifier.CancelNotification();

                    // When app is in foreground (i.e., IsAppStarted = True), InitializationActivity will be in [Root] and starts point of call accept (VideoCall/ChatCall/VoipCall)
                    // When app is in background, InitializationActivity will be in [Root] and starts point of call accept (VideoCall/ChatCall/VoipCall)
                    // When app is in closed, InitializationActivity will start after splash screen and starts point of call accept (VideoCall/ChatCall/VoipCall)
                    var initializationActivityIntent = new Intent(RTApplication.AppInstance, typeof(InitializationActivity));
                    // ClearTop closes activities above InitializationActivity in its task;
                    // NoHistory keeps it off the back stack once it hands over.
                    initializationActivityIntent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop | ActivityFlags.NoHistory); // The Clear top flag will close any point of call accept (VideoCall/ChatCall/VoipCall) activity that way KILL allays Replace any active point of call accept (VideoCall/ChatCall/VoipCall) with current VideoCallActivity.
                    initializationActivityIntent.PutExtras(intent);
                    RTApplication.AppInstance.StartActivity(initializationActivityIntent);

                    // Tracking runs after the activity start and reads call type and origin as the
                    // video call service holds them at this moment.
                    TrackCallAcceptEvent();
                }
            }
        }

        /// <summary>
        /// Records an Accepted incoming call.
        /// </summary>
        private void TrackCallAcceptEvent()
        {
            var videoCallDataTrackingService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallDataTrackingService>();
            var videoCallService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallService>();

            videoCallDataTrackingService.TrackIncomingCall(
                videoCallService.CallType,
                CallState.Accepted,
                videoCallService.CallOrigin);
        }
    }
}
