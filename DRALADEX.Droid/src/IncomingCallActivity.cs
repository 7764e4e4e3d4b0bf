/*
 * Shows a full-screen incoming-call screen, even over the lock screen, for the call described by
 * the VoIP service's current model. OnCreate gets the services from the locator, fills in the
 * labels, caller name and picture, and starts joining the conference. It then starts vibration and
 * the ringtone and arms a 60-second unanswered-call timeout. The accept button, the decline button
 * and the timeout each stop the ringing and finish the activity. Decline and the timeout also end
 * the call, while accept opens the video call view modally. The video-call component holds this
 * activity as its context from OnCreate until OnDestroy.
 */
using System;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.Net;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using DRALADEX.Core.Services.Localization;
using VideoCall.Models;
using VideoCall.Resources;
using VideoCall.Services;
using VideoCall.ViewModels;

namespace DRALADEX.Droid
{
    /// <summary>
    /// Because orientation and screen-size changes are declared as handled, rotating the device
    /// does not recreate the activity, so the ringing and the timeout are not started a second
    /// time.
    /// </summary>
    [Activity(Label = "IncomingCallActivity",
              Theme = "@android:style/Theme.Holo.NoActionBar.Fullscreen",
              ScreenOrientation = ScreenOrientation.Portrait,
              ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation)]
    public class IncomingCallActivity : Activity
    {
        private IRingtoneService _ringtoneService;
        private IVibrationService _vibrationService;
        private IVideoCallComponent _videoCallComponent;
        private IVoIPCallService _voipCallService;
        private TextView _callTypeTextView;
        private TextView _callTypeCallerName;
        private ImageView _zentanixImageView;
        private ImageView _acceptImageView;
        private ImageView _declineImageView;
        private TextView _textCallAccept;
        private TextView _textCallDecline;
        private Stopwatch _stopwatch;
        private ILocator _locator;
        private ITextService _textService;
        private Handler _missedCallHandler;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            // Every failure during setup is caught and logged, so the activity can stay open with
            // only part of its setup done.
            try
            {
                base.OnCreate(savedInstanceState);

                SetContentView(Resource.Layout.activity_incoming_call);

                // These flags keep the screen on, turn it on and show the activity above the
                // keyguard, so the call can be answered on a locked device.
                Window.AddFlags(WindowManagerFlags.KeepScreenOn | WindowManagerFlags.DismissKeyguard | WindowManagerFlags.ShowWhenLocked | WindowManagerFlags.TurnScreenOn);

                _locator = ServiceLocator.Locator.Current;
                _voipCallService = _locator.CreateInstance<IVoIPCallService>();
                _videoCallComponent = _locator.CreateInstance<IVideoCallComponent>();
                _textService = _locator.CreateInstance<ITextService>();

                // The component keeps a reference to this activity until OnDestroy sets it back to
                // null.
                _videoCallComponent.BackgroundCallActivityContext = this;

                _callTypeTextView = FindViewById<TextView>(Resource.Id.call_type_main);
                _callTypeCallerName = FindViewById<TextView>(Resource.Id.textView_incoming_call_caller_name);
                _zentanixImageView = FindViewById<ImageView>(Resource.Id.imgView_zentanix);
                _acceptImageView = FindViewById<ImageView>(Resource.Id.imageView_accept);
                _declineImageView = FindViewById<ImageView>(Resource.Id.imageView_decline);
                _textCallAccept = FindViewById<TextView>(Resource.Id.textView_call_accept);
                _textCallDecline = FindViewById<TextView>(Resource.Id.textView_call_decline);

                _acceptImageView.ContentDescription = "TA-AcceptCall";
                _declineImageView.ContentDescription = "TA-DeclineCall";

                if (_textCallAccept != null)
                {
                    _textCallAccept.Text = GetDisplayText(AppResources.TitleAccept);
                }

                if (_textCallDecline != null)
                {
                    _textCallDecline.Text = GetDisplayText(AppResources.TitleDecline);
                }

                var voipCallService = _locator.CreateInstance<IVoIPCallService>();

                if (voipCallService.IsVideoCall())
                {
                    _callTypeTextView.Text = GetDisplayText(AppResources.VideoCallPushMessage);
                }
                else if (voipCallService.IsAudioCall())
                {
                    _callTypeTextView.Text = GetDisplayText(AppResources.CallPushMessage);
                }

                var voipModel = voipCallService.GetVoIPModel();

                // The application name is the caller name shown when the VoIP model is not valid;
                // a valid model replaces it on the next lines.
                _callTypeCallerName.Text = AppData.ApplicationName.ToString();

                if (voipModel.IsValid)
                {
                    var voip = voipModel.Object;

                    _callTypeCallerName.Text = voip.ZENTANIXName;

                    if (!string.IsNullOrEmpty(voip.ImageUrl))
                    {
                        // Download or decode errors are only logged, so a missing picture does not
                        // stop the rest of the setup.
                        try
                        {
                            _zentanixImageView.SetImageBitmap(GetImageBitmap(voip.ImageUrl));
                        }
                        catch (Exception ex)
                        {
                            Log.Exception(ex);
                        }
                    }
                }

                // Accept stops the ringing first, then opens the call view model modally, and
                // finishes this screen last so it does not stay under the call page.
                _acceptImageView.Click += (sender, e) =>
                {
                    StopRingtoneAndVibration();

                    var iceLinkVideoCallViewModel = _locator.CreateInstance<IceLinkVideoCallViewModel>();
                    var navigationService = _locator.CreateInstance<Foundation.Core.Ui.Navigation.INavigationService<Foundation.Core.Ui.MVVM.PropertyChangedHandlerBase>>();
                    navigationService.NavigateModal(iceLinkVideoCallViewModel);

                    Finish();
                };

                // Decline ends the call through the component before stopping the ringing and
                // closing the screen.
                _declineImageView.Click += (sender, e) =>
                {
                    _videoCallComponent.ProcessEndCallByUser();
                    StopRingtoneAndVibration();
                    Finish();
                };

                var missedCallHandler = new Handler(Looper.MainLooper);
                _missedCallHandler = missedCallHandler;

                // Unanswered-call timeout of 60000 ms (60 s). OnDestroy removes it, so it does not
                // run once the screen has closed after accept or decline.
                missedCallHandler.PostDelayed(() =>
                {
                    missedCallHandler.Dispose();
                    missedCallHandler = null;
                    _missedCallHandler = null;

                    // The call is ended here only if the user has not already closed the screen.
                    if (!IsFinishing && !IsDestroyed)
                    {
                        _videoCallComponent.ProcessEndCallByUser();
                    }

                    StopRingtoneAndVibration();
                    Finish();
                }, 60000);

                // The conference is joined while the phone is still ringing, before the user
                // accepts. The call is not awaited, so vibration and the ringtone start straight
                // away.
                InitVoipCall();

                _vibrationService = _locator.CreateInstance<IVibrationService>();
                _vibrationService.StartVibration();

                _ringtoneService = _locator.CreateInstance<IRingtoneService>();
                _ringtoneService.PlayRingtone(string.Empty, string.Empty);

                _stopwatch = Stopwatch.StartNew();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Does nothing when the model is not valid. Otherwise it copies the session, WebSync,
        /// domain and ICE-server data from the model into ConferenceArgs and passes them to the
        /// video-call component.
        /// </summary>
        private void InitVoipCall()
        {
            var voipCallModel = _voipCallService.GetVoIPModel();

            if (!voipCallModel.IsValid)
            {
                return;
            }

            var voip = voipCallModel.Object;

            _videoCallComponent.JoinConferenceAsync(new ConferenceArgs
            {
                SessionId = voip.SessionId,
                WebsyncUrl = voip.WebsyncUrl,
                DomainKey = voip.DomainKey,
                DomainName = voip.DomainName,
                IceServers = voip.IceServers.ToArray(),
                IsVideoCall = voip.IsVideoCall()
            });
        }

        /// <summary>
        /// The try block matters if OnCreate failed before the services were created: the error is
        /// logged here, and the callers still reach Finish.
        /// </summary>
        private void StopRingtoneAndVibration()
        {
            try
            {
                _vibrationService.StopVibration();
                _ringtoneService.StopRingtone();
                _stopwatch.Stop();
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        /// <summary>
        /// Because base is not called, Back cannot dismiss the screen; it closes only by accept,
        /// decline or the timeout.
        /// </summary>
        public override void OnBackPressed()
        {
            // Do not call back on back button pressed
        }

        /// <summary>
        /// Removing all pending callbacks cancels the missed-call timeout when the screen closes
        /// before it fires.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            _missedCallHandler?.RemoveCallbacksAndMessages(null);
            _videoCallComponent.BackgroundCallActivityContext = null;
        }

        /// <summary>
        /// Downloads the whole image synchronously and decodes it. It returns null when the
        /// response has no bytes, and errors from the download reach the caller.
        /// </summary>
        private Bitmap GetImageBitmap(string url)
        {
            Bitmap imageBitmap = null;

            using (var webClient = new WebClient())
            {
                var imageBytes = webClient.DownloadData(url);

                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
            }
            return imageBitmap;
        }

        private string GetDisplayText(string brandText)
        {
            return _textService.UpdateText(brandText);
        }
    }
}
