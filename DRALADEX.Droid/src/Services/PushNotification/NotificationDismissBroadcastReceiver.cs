/*
 * Handles the Decline action of the incoming-call notification. For a broadcast carrying
 * VoipNotifier's notification id, it starts declining the call without waiting and cancels the
 * call notification, which stops ringtone, vibration and the timeout. It then records the call as
 * declined for tracking.
 */
using Android.Content;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using VideoCall.Core.Services;
using VideoCall.Core.Models;
using PushNotificationType = Foundation.Core.BusinessLayer.Utilities.PushNotificationType;

namespace DRALADEX.Droid.Services.PushNotification
{
    [BroadcastReceiver]
    public class NotificationDismissBroadcastReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            if (intent != null)
            {
                var notificationID =
                    intent.GetIntExtra("VoipNotificationID", defaultValue: -1);
                if (VoipNotifier.VoipNotificationID == notificationID)
                {
                    var videoCallService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallService>();
                    // The decline task is not awaited, so the notification is cancelled and the
                    // event tracked before it completes.
                    videoCallService.DeclineCallAsync().FireAndForgetSafeAsync();

                    var notificationFactory = BasicLocator.CurrentBasic.CreateInstance<NotificationFactory>();
                    var voipNotifier = notificationFactory.CreateNotifier(PushNotificationType.VideoCall);
                    voipNotifier.CancelNotification();

                    TrackCallDeclineEvent();
                }
            }
        }

        /// <summary>
        /// Call type and origin are read from the IVideoCallService the locator returns at this
        /// moment, after the decline has been started.
        /// </summary>
        private void TrackCallDeclineEvent()
        {
            var videoCallDataTrackingService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallDataTrackingService>();
            var videoCallService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallService>();

            videoCallDataTrackingService.TrackIncomingCall(
                videoCallService.CallType,
                CallState.Declined,
                videoCallService.CallOrigin);
        }
    }
}
