/*
 * Full-screen incoming-call screen that can appear over the lock screen, rings and vibrates, and
 * shows the caller. It ends in one of four ways: accept hands the incoming intent to
 * InitializationActivity, decline asks the call service to decline, and a remote cancel message or
 * the answer timeout stops preparation of the call. OnCreate sets everything up in order, and
 * OnDestroy tears down the message subscription, ringing, timer and window flags. Each outcome is
 * recorded through TrackCall with the service's call type and origin.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities;
using DRALADEX.Droid.ApplicationLayer;
using Foundation.Core.Ui.MVVM;
using System;
using System.Net;
using System.Threading.Tasks;
using VideoCall.Core.Models;
using VideoCall.Core.Services;

namespace DRALADEX.Droid.UILayer
{
    [Activity(Theme = "@android:style/Theme.Holo.NoActionBar.Fullscreen", Label = "IncomingCallActivity", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class IncomingCallActivity : Activity
    {
        /// <summary>
        /// Intent extra read as DateTime ticks; a missing extra reads as 0, the DateTime minimum.
        /// </summary>
        private const string IncomingCallTimeStampKey = "IncomingCallTimeStampInTicks";

        private IRingtoneService _ringtoneService;
        private IVibrationService _vibrationService;
        private IVideoCallService _videoCallService;
        private IVideoCallAdapter _videoCallAdapter;
        private IVideoCallConfigurationService _videoCallConfigurationService;
        private ITimer _timer;
        private IVideoCallDataTrackingService _videoCallDataTrackingService;

        private TextView _callTypeTextView;
        private TextView _callTypeCallerName;
        private ImageView _zentanixImageView;
        private ImageView _acceptImageView;
        private ImageView _declineImageView;
        private TextView _textCallAccept;
        private TextView _textCallDecline;

        /// <summary>
        /// ActivityContext is set first so code that runs on the current activity, such as
        /// ConfirmationRequestDialog, uses this one. Services must be resolved before InitializeUI,
        /// which reads localized strings from the adapter. Views must exist before SetCallType,
        /// RegisterCallActions and ShowCallerDetails use them.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            AppData.ActivityContext = this;
            SetWindowFlags();
            ResolveContainerObjects();
            InitializeUI();
            SetCallType();
            RegisterCallActions();
            ShowCallerDetails();
            RegisterForVideoCallMessage();
            StartRingtoneAndVibration();
            StartIncomingCallTimer();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            UnRegisterForVideoCallMessage();
            StopRingtoneAndVibration();
            StopIncomingCallTimer();
            ClearWindowFlags();
        }

        /// <summary>
        /// Left empty so the back button cannot dismiss the call; the user has to accept or
        /// decline, or wait for the timeout.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        private void SetWindowFlags()
        {
            // Lets the window light the screen and show above the keyguard when a call arrives on
            // a locked device.
            Window.AddFlags(WindowManagerFlags.DismissKeyguard | WindowManagerFlags.TurnScreenOn | WindowManagerFlags.ShowWhenLocked);
        }

        private void ClearWindowFlags()
        {
            Window.ClearFlags(WindowManagerFlags.DismissKeyguard | WindowManagerFlags.TurnScreenOn | WindowManagerFlags.ShowWhenLocked);
        }

        private void ResolveContainerObjects()
        {
            _videoCallService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallService>();
            _ringtoneService = BasicLocator.CurrentBasic.CreateInstance<IRingtoneService>();
            _vibrationService = BasicLocator.CurrentBasic.CreateInstance<IVibrationService>();
            _videoCallAdapter = BasicLocator.CurrentBasic.CreateInstance<IVideoCallAdapter>();
            _videoCallDataTrackingService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallDataTrackingService>();
            _videoCallConfigurationService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallConfigurationService>();
            _timer = BasicLocator.CurrentBasic.CreateInstance<ITimer>();
        }

        private void InitializeUI()
        {
            SetContentView(Resource.Layout.incoming_fullscreen_video_call);
            _callTypeTextView = FindViewById<TextView>(Resource.Id.TextCallType);
            _callTypeCallerName = FindViewById<TextView>(Resource.Id.TextCallCallerName);
            _zentanixImageView = FindViewById<ImageView>(Resource.Id.zentanixImage);
            _acceptImageView = FindViewById<ImageView>(Resource.Id.buttonAccept);
            _declineImageView = FindViewById<ImageView>(Resource.Id.buttonDecline);
            _textCallAccept = FindViewById<TextView>(Resource.Id.textCallAccept);
            _textCallDecline = FindViewById<TextView>(Resource.Id.textCallDecline);
            _acceptImageView.ContentDescription = "TA-AcceptCall";
            _declineImageView.ContentDescription = "TA-DeclineCall";
            // The two caption views are treated as optional in the layout, unlike the other views
            // found here, which are used without null checks.
            if (_textCallAccept != null)
                _textCallAccept.Text = _videoCallAdapter.GetLocalizedString("TitleAccept");
            if (_textCallDecline != null)
                _textCallDecline.Text = _videoCallAdapter.GetLocalizedString("TitleDecline");
        }

        private void SetCallType()
        {
            // Any other call type leaves the layout's default text in place.
            if (CallType.VideoCall == _videoCallService.CallType)
            {
                _callTypeTextView.Text = _videoCallAdapter.GetLocalizedString("VideoCallPushMessage");
            }
            else if (CallType.AudioCall == _videoCallService.CallType)
            {
                _callTypeTextView.Text = _videoCallAdapter.GetLocalizedString("CallPushMessage");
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
            // Only a callState message whose value is the lowercase name of CallState.Canceled
            // ends the screen; all other messages are ignored.
            if (args.Key.Equals("callState") && args.Value.Equals(CallState.Canceled.ToString().ToLower()))
            {
                EndCall();
            }
        }

        private void RegisterCallActions()
        {
            _acceptImageView.Click += OnAccpetClicked;
            _declineImageView.Click += OnDeclineClicked;
        }

        /// <summary>
        /// Both click handlers are removed first so a second tap on either button cannot start a
        /// second outcome.
        /// </summary>
        private void OnAccpetClicked(object sender, EventArgs e)
        {
            try
            {
                _acceptImageView.Click -= OnAccpetClicked;
                _declineImageView.Click -= OnDeclineClicked;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
            StopRingtoneAndVibration();
            // The extras of the intent that opened this screen are copied onto the new intent,
            // with type and action added, so InitializationActivity receives the call data.
            Intent fullscreenVideoCallIntent = new Intent(this, typeof(InitializationActivity));
            fullscreenVideoCallIntent.PutExtras(Intent);
            fullscreenVideoCallIntent.PutExtra("type", PushNotificationType.IncomingCall.ToString());
            fullscreenVideoCallIntent.SetAction("PushNotification");
            // A one-shot PendingIntent with request code 0 is created and sent at once to start
            // InitializationActivity.
            PendingIntent acceptVideoCallPendingIntent = PendingIntent.GetActivity(this, 0, fullscreenVideoCallIntent, PendingIntentFlags.OneShot);
            acceptVideoCallPendingIntent.Send();
            TrackCall(CallState.Accepted);
            // Finish, unlike the other outcomes, keeps the task; OnDestroy then stops the timer
            // and clears the flags.
            Finish();
        }

        private void OnDeclineClicked(object sender, EventArgs e)
        {
            try
            {
                _acceptImageView.Click -= OnAccpetClicked;
                _declineImageView.Click -= OnDeclineClicked;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
            // The decline request is not awaited; the screen closes and the decline is tracked
            // without waiting for it.
            _videoCallService.DeclineCallAsync().FireAndForgetSafeAsync();
            RemoveIncomingCallView();
            TrackCall(CallState.Declined);
        }

        /// <summary>
        /// Shared by the remote cancel message and the timeout: closes the screen and stops call
        /// preparation, without declining.
        /// </summary>
        private void EndCall()
        {
            RemoveIncomingCallView();
            _videoCallService.StopPrepareCall();
        }

        private void RemoveIncomingCallView()
        {
            StopRingtoneAndVibration();
            // FinishAndRemoveTask also removes this activity's task from the recent apps list.
            FinishAndRemoveTask();
        }

        /// <summary>
        /// OnCreate does not wait for this; the caller's name and image arrive later.
        /// </summary>
        private async void ShowCallerDetails()
        {
            // The call service request runs on the thread pool.
            Task<ZentanixDetails> zentanixDetailsTask = Task.Run(async () =>
            {
                ZentanixDetails zentanixDetails = await _videoCallService.GetCallerDetailsAsync();
                return zentanixDetails;
            });
            await zentanixDetailsTask.ContinueWith((zentanixDetails) =>
            {
                // The continuation has no scheduler, so it may run off the UI thread; view updates
                // are marshalled explicitly.
                RunOnUiThread(() => _callTypeCallerName.Text = zentanixDetails.Result.Name);

                // The image is downloaded synchronously inside the continuation, off the UI
                // thread. A download error is logged and leaves the image view unchanged, while
                // the name is still set.
                if (!string.IsNullOrEmpty(zentanixDetails.Result.ImageUrl))
                {
                    try
                    {
                        Bitmap zentanixImage = GetImageBitmap(zentanixDetails.Result.ImageUrl);
                        RunOnUiThread(() => _zentanixImageView.SetImageBitmap(zentanixImage));
                    }
                    catch (Exception ex)
                    {
                        Log.Exception(ex);
                    }
                }
            });
        }

        private void StartIncomingCallTimer()
        {
            // Time the user has to answer, counted from when the call came in rather than from
            // when this screen opened.
            int callTimeInterval = _videoCallConfigurationService.VideoCallConfiguration.CallAcceptTimeOutInMilliSeconds;

            try
            {
                long timestamp = Intent.GetLongExtra(IncomingCallTimeStampKey, 0L);
                DateTime incomingCallTimeStamp = new DateTime(timestamp);
                DateTime now = DateTime.Now;
                // Kept as a double so a very old timestamp compares as stale instead of
                // overflowing an int.
                double spentTime = now.Subtract(incomingCallTimeStamp).TotalMilliseconds;
                bool isIncomingCallTimeStampInTheFuture = incomingCallTimeStamp > now;
                // Example with a 30000 ms limit: a call stamped 12000 ms ago starts a timer of
                // 30000 - 12000 = 18000 ms. A stamp older than the limit, a missing stamp (ticks
                // 0) or a stamp in the future all fall back to the full 30000 ms rather than a
                // zero or negative interval.
                if (spentTime > callTimeInterval || isIncomingCallTimeStampInTheFuture)
                {
                    _timer.StartTimer(callTimeInterval, OnIncomingCallTimeout);
                }
                else
                {
                    int finalInterval = callTimeInterval - (int)spentTime;
                    _timer.StartTimer(finalInterval, OnIncomingCallTimeout);
                }
            }
            catch (Exception)
            {
                // Any failure while reading or converting the stamp also falls back to the full
                // interval.
                _timer.StartTimer(callTimeInterval, OnIncomingCallTimeout);
            }
        }

        /// <summary>
        /// Runs when the answer time expires; the call is recorded as missed.
        /// </summary>
        private void OnIncomingCallTimeout()
        {
            EndCall();
            TrackCall(CallState.Missed);
        }

        private void StopIncomingCallTimer()
        {
            _timer.StopTimer();
        }

        /// <summary>
        /// Failures are logged so a ringtone or vibration problem does not stop the call screen
        /// from opening.
        /// </summary>
        private void StartRingtoneAndVibration()
        {
            try
            {
                _vibrationService.StartVibration();
                _ringtoneService.PlayRingtone(string.Empty, string.Empty);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Can run more than once, from accept or removal and again from OnDestroy.
        /// </summary>
        private void StopRingtoneAndVibration()
        {
            try
            {
                _vibrationService.StopVibration();
                _ringtoneService.StopRingtone();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Returns null when the download yields no bytes; download errors propagate to the caller
        /// in ShowCallerDetails.
        /// </summary>
        private Bitmap GetImageBitmap(string url)
        {
            Bitmap imageBitmap = null;
            using (WebClient webClient = new WebClient())
            {
                byte[] imageBytes = webClient.DownloadData(url);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
            }
            return imageBitmap;
        }

        private void TrackCall(CallState callState)
        {
            _videoCallDataTrackingService.TrackIncomingCall(_videoCallService.CallType, callState, _videoCallService.CallOrigin);
        }
    }
}
