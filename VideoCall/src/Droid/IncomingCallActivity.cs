/*
 * Shows a full-screen incoming-call screen that can appear over the lock screen while the phone
 * rings and vibrates, filled from the current VoIP call data. While it is shown it already joins
 * the conference through the video call component, and it registers itself as that component's
 * background activity context until it is destroyed. Accept stops the alerts and opens the video
 * call view model modally, while decline or a 60-second timeout ends the call through the
 * component. Each of these three exits runs StopRingtoneAndVibration and then finishes the
 * activity, and OnDestroy cancels the timeout if it is still pending.
 */
using System;
using Android.App;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Java.Lang;
using VideoCall.Models;
using VideoCall.Services;
using VideoCall.ViewModels;
using Configuration = Android.Content.Res.Configuration;
using View = Android.Views.View;
using Color = Android.Graphics.Color;
using Android.Content;

namespace VideoCall.Droid
{
    /// <summary>
    /// Portrait only. Because screen size and orientation changes are declared as handled, the
    /// activity is not recreated for them, so OnCreate does not run again and does not restart the
    /// ringtone, the conference join or the timeout.
    /// </summary>
    [Activity(Label = "IncomingCallActivity", Theme = "@android:style/Theme.Holo.NoActionBar.Fullscreen", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation)]
    public class IncomingCallActivity : Activity
    {
        private IRingtoneService _ringtoneService;
        private IVibrationService _vibrationService;
        /// <summary>
        /// Shared with the renderer through the locator. It receives this activity as its
        /// background context, and the decline and timeout paths end the call through it.
        /// </summary>
        private IVideoCallComponent _videoCallComponent = null;
        private IVoIPCallService _voipCallService;
        private TextView callTypeTextView;
        private TextView callTypeCallerName;
        private ImageView zentanixImageView;
        private ImageView acceptImageView;
        private ImageView declineImageView;
        private TextView _textCallAccept;
        private TextView _textCallDecline;
        /// <summary>
        /// Started only once the alerts begin and read when they stop. The result goes to
        /// _elapsedSeconds, which nothing in this class reads.
        /// </summary>
        private System.Diagnostics.Stopwatch _stopwatch;
        private int _elapsedSeconds;
        private ILocator _locator;
        /// <summary>
        /// Kept so OnDestroy can drop the pending 60-second close callback. It is set back to null
        /// once that callback has run.
        /// </summary>
        private Handler _closeHandler;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Any failure during setup is logged rather than thrown, so the screen may stay open
            // partly initialised.
            try
            {
                base.OnCreate(savedInstanceState);
                SetContentView(Resource.Layout.incoming_call);
                //Keep Screen on and if possible turn screen on when app is in Lockscreen mode and lock screen when app is running
                Window.AddFlags(WindowManagerFlags.TurnScreenOn | WindowManagerFlags.KeepScreenOn | WindowManagerFlags.ShowWhenLocked | WindowManagerFlags.DismissKeyguard);

                _locator = Locator.Current;

                // This will keep the background activity open to manipulate it if needed, asx mentioned in the incoming call activity.
                _voipCallService = _locator.CreateInstance<IVoIPCallService>();
                _videoCallComponent = _locator.CreateInstance<IVideoCallComponent>();
                // Cleared again in OnDestroy, so the component only holds this activity while it
                // is alive.
                _videoCallComponent.BackgroundCallActivityContext = this;

                callTypeTextView = FindViewById<TextView>(Resource.Id.textViewCallType);
                callTypeCallerName = FindViewById<TextView>(Resource.Id.textViewCallerName);
                zentanixImageView = FindViewById<ImageView>(Resource.Id.imageViewZentanix);
                acceptImageView = FindViewById<ImageView>(Resource.Id.imageViewcallAccept);
                declineImageView = FindViewById<ImageView>(Resource.Id.imageViewCallReject);

                _textCallAccept = FindViewById<TextView>(Resource.Id.textCallAccept);
                _textCallDecline = FindViewById<TextView>(Resource.Id.textCallDecline);

                // These accessibility descriptions give the two buttons fixed names that stay the
                // same whatever text or language the screen shows.
                acceptImageView.ContentDescription = "TA-AcceptCall";
                declineImageView.ContentDescription = "TA-DeclineCall";

                // The lookups return null when the layout has no such view. Only these two labels
                // are guarded, while the other views are used without a null check.
                if (_textCallAccept != null)
                {
                    _textCallAccept.Text = VideoCall.Resources.AppResources.TitleAccept;
                }

                if (_textCallDecline != null)
                {
                    _textCallDecline.Text = VideoCall.Resources.AppResources.TitleDecline;
                }

                var voip = _locator.CreateInstance<IVoIPCallService>();
                // When the call is neither video nor audio, the text from the layout stays
                // unchanged.
                if (voip.IsVideoCall())
                {
                    callTypeTextView.Text = VideoCall.Resources.AppResources.VideoCallPushMessage;
                }
                else if (voip.IsAudioCall())
                {
                    callTypeTextView.Text = VideoCall.Resources.AppResources.CallPushMessage;
                }

                Maybe<VoIP> voipCallData = voip.GetVoIPModel();
                // The application name is a fallback and stays as the caller name when no valid
                // call data exists.
                callTypeCallerName.Text = AppData.ApplicationName.ToString();
                if (voipCallData.IsValid)
                {
                    var data = voipCallData.Object;
                    callTypeCallerName.Text = data.ZENTANIXName;

                    // A failed download or decode is logged without leaving OnCreate, so the
                    // ringing and the buttons are still set up and the layout's image is kept.
                    if (!string.IsNullOrEmpty(data.ImageUrl))
                    {
                        try
                        {
                            zentanixImageView.SetImageBitmap(GetImageBitmap(data.ImageUrl));
                        }
                        catch (System.Exception ex)
                        {
                            Log.Exception(ex, null, LogChannels.Default);
                        }
                    }
                }

                // Accept stops the alerts before navigating. The conference was already joined in
                // InitVoipCall, so the view model opens on a call that is in progress.
                acceptImageView.Click += (object sender, EventArgs e) =>
                {
                    StopRingtoneAndVibration();
                    var videoCallViewModel = _locator.CreateInstance<IceLinkVideoCallViewModel>();
                    var navigationService = _locator.CreateInstance<INavigationService<PropertyChangedHandlerBase>>();
                    navigationService.NavigateModal(videoCallViewModel);
                    Finish();
                };

                // Decline ends the call through the component first, then silences the alerts and
                // closes the screen.
                declineImageView.Click += (object sender, EventArgs e) =>
                {
                    _videoCallComponent.ProcessEndCallByUser();
                    StopRingtoneAndVibration();
                    Finish();
                };

                // Close the incoming call screen after 60 seconds
                var handler = new Handler(Looper.MainLooper);
                _closeHandler = handler;
                // After 60000 ms (60 s) the alerts stop, the unanswered call is ended through the
                // component and the screen closes.
                handler.PostDelayed(() =>
                {
                    handler.Dispose();
                    handler = null;
                    _closeHandler = null;
                    // The end-call request is skipped when the activity is already finishing or
                    // destroyed, such as when it was accepted or declined first.
                    if (!IsFinishing && !IsDestroyed)
                    {
                        _videoCallComponent.ProcessEndCallByUser();
                    }
                    StopRingtoneAndVibration();
                    Finish();
                }, 60000);


                // Init ice link call instance here

                InitVoipCall();

                // The alerts start last, after the buttons and the timeout are in place.
                _vibrationService = _locator.CreateInstance<IVibrationService>();
                _vibrationService.StartVibration();
                _ringtoneService = _locator.CreateInstance<IRingtoneService>();
                // Both arguments are passed as empty strings.
                _ringtoneService.PlayRingtone(string.Empty, string.Empty);
                _stopwatch = System.Diagnostics.Stopwatch.StartNew();
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Default);
            }
        }

        /// <summary>
        /// Builds ConferenceArgs from the session, WebSync, domain and ICE server data of the
        /// current VoIP model. It then starts JoinConferenceAsync without awaiting it, so OnCreate
        /// continues at once and any failure in the join does not reach OnCreate's catch.
        /// </summary>
        private void InitVoipCall()
        {
            var voipCallData = _voipCallService.GetVoIPModel();

            // Without usable call data, no conference is joined.
            if (!voipCallData)
                return;

            var data = voipCallData.Object;

            var conferenceArgs = new ConferenceArgs
            {
                SessionId = data.SessionId,
                WebsyncUrl = data.WebsyncUrl,
                DomainKey = data.DomainKey,
                DomainName = data.DomainName,
                IceServers = data.IceServers.ToArray(),
                IsVideoCall = data.IsVideoCall()
            };

            _videoCallComponent.JoinConferenceAsync(conferenceArgs);
        }

        /// <summary>
        /// Shared by accept, decline and timeout. If OnCreate failed before the services or
        /// stopwatch were created, the resulting exception here is caught and logged, so the caller
        /// still reaches Finish.
        /// </summary>
        private void StopRingtoneAndVibration()
        {
            try
            {
                _vibrationService.StopVibration();
                _ringtoneService.StopRingtone();
                _elapsedSeconds = _stopwatch.Elapsed.Seconds;
                _stopwatch.Stop();
            }
            catch (System.Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Default);
            }
        }

        /// <summary>
        /// Left empty so the back key cannot dismiss the screen. The user has to accept or decline,
        /// or wait for the timeout.
        /// </summary>
        public override void OnBackPressed()
        {
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Cancels the 60-second close callback if it has not run yet, so it cannot end the
            // call after the screen is gone.
            _closeHandler?.RemoveCallbacksAndMessages(null);
            _videoCallComponent.BackgroundCallActivityContext = null;
        }

        /// <summary>
        /// Downloads the image synchronously with WebClient and decodes it. It returns null when
        /// the response is empty, and download errors are thrown to the caller.
        /// </summary>
        private Bitmap GetImageBitmap(string url)
        {
            Bitmap imageBitmap = null;

            using (var webClient = new System.Net.WebClient())
            {
                byte[] imageBytes = webClient.DownloadData(url);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
            }

            return imageBitmap;
        }
    }
}
