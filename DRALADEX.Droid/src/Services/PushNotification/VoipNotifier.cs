/*
 * Rings an incoming video call as a notification. ShowNotification hands the payload to the video
 * call service and builds a max-priority call notification with a full-screen intent plus Accept
 * and Decline actions, each broadcasting to a call receiver. It then subscribes to call messages,
 * starts ringtone, vibration and a timeout timer, and posts the notification. CancelNotification
 * undoes each of these steps. It is reached from the receivers through NotificationFactory, when
 * the timer expires, and when a call-ended message arrives.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using AndroidX.Core.App;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using VideoCall.Core.Services;
using VideoCall.Core.Models;
using VideoCall.Droid;

namespace DRALADEX.Droid.Services.PushNotification
{
    class VoipNotifier : INotifier
    {
        const string ChannelName = "Video Call";
        private const string ChannelID = "DRALADEX";
        /// <summary>
        /// Used as the request code for all three pending intents and as the extra the receivers
        /// compare against. It also keys the posted notification for Notify and Cancel.
        /// </summary>
        public const int VoipNotificationID = 1;
        readonly NotificationManager _notificationManager;
        readonly ITimer _timer;
        readonly IRingtoneService _ringtoneService;
        readonly IVibrationService _vibrationService;
        readonly IVideoCallService _videoCallService;
        readonly IVideoCallConfigurationService _videoCallConfigurationService;
        readonly Context _appContext;

        /// <summary>
        /// All services are taken from the locator once, here, and kept for the notifier's
        /// lifetime. The timer and subscription that CancelNotification stops are therefore the
        /// ones ShowNotification started on this instance.
        /// </summary>
        public VoipNotifier()
        {
            _appContext = RTApplication.AppInstance;
            _notificationManager = (NotificationManager)_appContext.GetSystemService(Context.NotificationService);
            _timer = BasicLocator.CurrentBasic.CreateInstance<ITimer>();
            _ringtoneService = BasicLocator.CurrentBasic.CreateInstance<IRingtoneService>();
            _vibrationService = BasicLocator.CurrentBasic.CreateInstance<IVibrationService>();
            _videoCallService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallService>();
            _videoCallConfigurationService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallConfigurationService>();
        }

        public void ShowNotification(string payload)
        {
            Log.Message("Detected incoming VideoCall");

            _videoCallService.GetDataFromPayload(payload);
            _videoCallService.StartPrepareCall(payload);

            Log.Message($"Is app started: {MainActivity.IsAppStarted}");

            var incomingCallPendingIntent = CreateIncomingCallPendingIntent();
            var acceptCallPendingIntent = CreateAcceptCallPendingIntent();
            var dismissCallPendingIntent = CreateDismissCallPendingIntent();

            // Ongoing keeps the user from swiping the notification away, and public visibility
            // shows its full content on the lock screen. The full-screen intent broadcasts to
            // IncomingCallBroadcastReceiver, which opens IncomingCallActivity.
            var voipNotificationBuilder = new NotificationCompat.Builder(context: _appContext);
            voipNotificationBuilder
                .SetContentTitle(DRALADEX.Core.Resources.AppResources.PushVideoTitle)
                .SetContentText(DRALADEX.Core.Resources.AppResources.PushVideoText)
                .SetSmallIcon(Resource.Drawable.ic_notification)
                .SetPriority(NotificationCompat.PriorityMax)
                .SetCategory(NotificationCompat.CategoryCall)
                .SetAutoCancel(autoCancel: true)
                .SetOngoing(ongoing: true)
                .SetVisibility(NotificationCompat.VisibilityPublic)
                .SetFullScreenIntent(incomingCallPendingIntent, highPriority: true)
                .AddAction(DRALADEX.Droid.Resource.Drawable.ic_accept, DRALADEX.Core.Resources.AppResources.TitleAccept, acceptCallPendingIntent)
                .AddAction(DRALADEX.Droid.Resource.Drawable.ic_decline, DRALADEX.Core.Resources.AppResources.TitleDecline, dismissCallPendingIntent);

            // Subscribed before the notification is posted, so a call-ended message arriving
            // meanwhile still cancels it. Each call adds one handler and each CancelNotification
            // removes one, so the two must stay paired.
            RegisterForVideoCallMessage();

            CreateVoipNotificationChannel(voipNotificationBuilder);
            StartRingtoneAndVibration();
            // The timeout starts before Notify; if CallAcceptTimeOutInMilliSeconds elapses first,
            // OnVoipNotificationTimeout cancels everything.
            StartVoipNotificationTimer();

            _notificationManager.Notify(VoipNotificationID, voipNotificationBuilder.Build());
        }

        /// <summary>
        /// Every path that ends the ringing call runs this. It stops ringtone and vibration, the
        /// timer and the subscription before removing the notification.
        /// </summary>
        public void CancelNotification()
        {
            StopRingtoneAndVibration();
            StopVoipNotificationTimer();
            UnRegisterForVideoCallMessage();
            _notificationManager.Cancel(VoipNotificationID);
        }

        private void CreateVoipNotificationChannel(NotificationCompat.Builder notificationBuilder)
        {
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var notificationChannel = new NotificationChannel(ChannelID, ChannelName, NotificationImportance.Max);
                notificationChannel.EnableLights(true);
                notificationChannel.LightColor = Color.LightBlue;
                notificationChannel.SetBypassDnd(true);
                notificationChannel.LockscreenVisibility = NotificationVisibility.Public;
                notificationChannel.SetShowBadge(true);

                notificationBuilder.SetChannelId(ChannelID);
                // SetOnlyAlertOnce(false) lets each repost of the notification alert again.
                notificationBuilder.SetOnlyAlertOnce(false);

                _notificationManager.CreateNotificationChannel(notificationChannel);
            }
        }

        private PendingIntent CreateAcceptCallPendingIntent()
        {
            var acceptCallPendingIntentIntent = new Intent(_appContext, typeof(NotificationAcceptBroadcastReceiver));
            // The receivers act only when this extra equals VoipNotificationID.
            acceptCallPendingIntentIntent.PutExtra("VoipNotificationID", VoipNotificationID);
            // Save into extras: App started from closed state (means start InitializationActivity after SplashScreen)
            acceptCallPendingIntentIntent.PutExtra("StartedFromClosedState", !MainActivity.IsAppStarted);
            acceptCallPendingIntentIntent.SetAction("PushNotification");
            // This uses the same request code as the other two intents, but each targets a
            // different receiver class, so Android keeps them as separate PendingIntents.
            // UpdateCurrent refreshes StartedFromClosedState on every show.
            return PendingIntent.GetBroadcast(_appContext, VoipNotificationID, acceptCallPendingIntentIntent, PendingIntentFlags.UpdateCurrent);
        }

        private PendingIntent CreateIncomingCallPendingIntent()
        {
            // The timestamp is DateTime.Now.Ticks at show time, local clock in 100-nanosecond
            // units. StartedFromClosedState is the inverse of MainActivity.IsAppStarted at that
            // moment, and IncomingCallBroadcastReceiver forwards both extras to
            // IncomingCallActivity.
            var incomingCallPendingIntentIntent = new Intent(_appContext, typeof(IncomingCallBroadcastReceiver));
            // Save into extras: Time stamp of incoming call push (An incoming call still will hits to callback service, so better to ignore on this time stamp)
            incomingCallPendingIntentIntent.PutExtra("IncomingCallTimeStampInTicks", DateTime.Now.Ticks);
            incomingCallPendingIntentIntent.PutExtra("VoipNotificationID", VoipNotificationID);
            // Save into extras: App started from closed state (means start IncomingCallActivity after SplashScreen)
            incomingCallPendingIntentIntent.PutExtra("StartedFromClosedState", !MainActivity.IsAppStarted);
            incomingCallPendingIntentIntent.SetAction("PushNotification");
            return PendingIntent.GetBroadcast(_appContext, VoipNotificationID, incomingCallPendingIntentIntent, PendingIntentFlags.UpdateCurrent);
        }

        private PendingIntent CreateDismissCallPendingIntent()
        {
            var dismissCallPendingIntentIntent = new Intent(_appContext, typeof(NotificationDismissBroadcastReceiver));
            dismissCallPendingIntentIntent.AddFlags(ActivityFlags.NewTask);
            dismissCallPendingIntentIntent.PutExtra("VoipNotificationID", VoipNotificationID);
            dismissCallPendingIntentIntent.SetAction("PushNotification");
            // CancelCurrent discards any earlier decline PendingIntent and creates a new one, so
            // one held by an older notification no longer fires.
            return PendingIntent.GetBroadcast(_appContext, VoipNotificationID, dismissCallPendingIntentIntent, PendingIntentFlags.CancelCurrent);
        }

        private void StartVoipNotificationTimer()
        {
            // Passes the configured accept timeout in milliseconds. StopVoipNotificationTimer
            // stops it if the call is accepted, declined or ended first.
            _timer.StartTimer(_videoCallConfigurationService.VideoCallConfiguration.CallAcceptTimeOutInMilliSeconds, OnVoipNotificationTimeout);
        }

        private void OnVoipNotificationTimeout()
        {
            var uiThreadProvider = BasicLocator.CurrentBasic.CreateInstance<IUiThreadProvider>();
            // Only the cancel is sent to the UI thread; stopping call preparation and tracking run
            // here without waiting for it.
            uiThreadProvider.ExecuteOnUiThread(CancelNotification);
            _videoCallService.StopPrepareCall();

            TrackUnAnsweredCallEvent();
        }

        private void TrackUnAnsweredCallEvent()
        {
            // Records the call as unanswered, with type and origin read from this notifier's video
            // call service.
            var videoCallDataTrackingService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallDataTrackingService>();
            videoCallDataTrackingService.TrackIncomingCall(
                _videoCallService.CallType,
                CallState.Unanswered,
                _videoCallService.CallOrigin);
        }

        private void StopVoipNotificationTimer()
        {
            _timer.StopTimer();
        }

        private void StartRingtoneAndVibration()
        {
            // Failures are logged and swallowed so a broken ringtone or vibrator does not prevent
            // the notification from being posted.
            try
            {
                _vibrationService.StartVibration();
                _ringtoneService.PlayRingtone(string.Empty, string.Empty);
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        private void StopRingtoneAndVibration()
        {
            // Failures are swallowed here too, so CancelNotification still goes on to stop the
            // timer and remove the notification.
            try
            {
                _vibrationService.StopVibration();
                _ringtoneService.StopRingtone();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        private void RegisterForVideoCallMessage()
        {
            _videoCallService.MessageReceived += OnMessageReceived;
        }

        private void UnRegisterForVideoCallMessage()
        {
            _videoCallService.MessageReceived -= OnMessageReceived;
        }

        private void OnMessageReceived(object sender, MessageReceivedArgs args)
        {
            // Reacts only to key "callState" with the exact value "ended", which is
            // CallState.Ended.ToString().ToLower(); a value of "Ended" would not match.
            // StopPrepareCall runs before the cancel.
            if (args.Key.Equals("callState"))
            {
                if (args.Value.Equals(CallState.Ended.ToString().ToLower()))
                {
                    _videoCallService.StopPrepareCall();
                    CancelNotification();
                }
            }
        }
    }
}
