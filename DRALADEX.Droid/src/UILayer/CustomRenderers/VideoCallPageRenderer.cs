/*
 * Renders the IceLink video call page with a native layout in place of the Forms content. The
 * constructor gets the video-call and remote-fitting services and subscribes to fitting-banner
 * requests. The first attached element then wires the media-mute, connection and camera events and
 * builds the UI, which includes a call timer that ticks every second. Callbacks that come from
 * other threads are moved to the main thread before they touch views. When the page disappears,
 * the window flags are cleared, the media and connection events are unsubscribed and the timer is
 * disposed.
 */
using System;
using System.Timers;

using Foundation.Core.BusinessLayer.ServiceLocator;

using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

using VideoCall;
using VideoCall.Models;
using VideoCall.Enums;
using VideoCall.Services;
using VideoCall.Resources;
using VideoCall.Views;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Activity = Android.App.Activity;
using Button = Android.Widget.Button;
using RelativeLayout = Android.Widget.RelativeLayout;
using View = Android.Views.View;

[assembly: ExportRenderer(typeof(IceLinkVideoCallPage), typeof(DRALADEX.Droid.UILayer.CustomRenderers.VideoCallPageRenderer))]
namespace DRALADEX.Droid.UILayer.CustomRenderers
{
    /// <summary>
    /// A <see cref="Xamarin.Forms.Platform.Android.PageRenderer"/> to use an AXLayout, an <see cref="Android.Views.View"/> inflated with the view
    /// from axml, as the View shown on screen, instead of showing a normal Page
    /// </summary>
    public class VideoCallPageRenderer : PageRenderer
    {
        private View _view;
        private Button _leaveButton;
        private Button _toggleMicButton;
        private Button _toggleCameraButton;
        private TextView _txtName;
        private TextView _txtTime;
        private Timer _callTimer;
        private DateTime _callStartTime;
        private IceLinkVideoCallPage _page;
        private IVideoCallPlatformSpecifics _videoCallPlatformSpecifics;
        private IVideoRemoteFittingComponent _videoRemoteFittingComponent;

        private RelativeLayout _container;
        private RelativeLayout _fittingBanner;

        public VideoCallPageRenderer(Context context) : base(context)
        {
            ResolveContainerObjects();
            RegisterForEvents();
        }

        private void ResolveContainerObjects()
        {
            var locator = Locator.Current;

            _videoRemoteFittingComponent = locator.CreateInstance<IVideoRemoteFittingComponent>();
            _videoCallPlatformSpecifics = locator.CreateInstance<IVideoCallPlatformSpecifics>();
        }

        private void RegisterForEvents()
        {
            // Removing the handler before adding it keeps this renderer from being subscribed
            // twice.
            _videoRemoteFittingComponent.OnCxxConfirmationRequest -= ToggleFittingBannerVisibility;
            _videoRemoteFittingComponent.OnCxxConfirmationRequest += ToggleFittingBannerVisibility;
        }

        /// <summary>
        /// Requests that arrive before the UI is built are dropped. Showing the banner hides the
        /// leave button completely; hiding the banner uses Invisible, so the banner keeps its space
        /// in the layout.
        /// </summary>
        private void ToggleFittingBannerVisibility(object sender, bool makeVisible)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (_leaveButton == null || _fittingBanner == null)
                {
                    return;
                }

                if (makeVisible)
                {
                    _leaveButton.Visibility = ViewStates.Gone;
                    _fittingBanner.Visibility = ViewStates.Visible;
                }
                else
                {
                    _leaveButton.Visibility = ViewStates.Visible;
                    _fittingBanner.Visibility = ViewStates.Invisible;
                }
            });
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);

            // Setup runs only when an element is first attached, not when one is replaced or
            // removed.
            if (e.OldElement != null || e.NewElement == null)
            {
                return;
            }

            _page = e.NewElement as IceLinkVideoCallPage;
            _page.Disappearing += OnPageIsDisappearing;

            _videoCallPlatformSpecifics.MediaMuteStateChanged += OnMediaMuteStateChanged;
            _videoCallPlatformSpecifics.ConnectionStatusChanged += OnConnectionStatusChanged;

            // Camera-state events exist only on the IcelinkVideoComponent implementation, so other
            // implementations get no camera updates.
            if (_videoCallPlatformSpecifics is IcelinkVideoComponent component)
            {
                component.OnCameraStateChanged -= OnCameraStateChanged;
                component.OnCameraStateChanged += OnCameraStateChanged;
            }

            SetupUserInterface();
        }

        private void OnCameraStateChanged(object sender, EventArgs e)
        {
            var toggleCameraButtonIsNull = _toggleCameraButton == null;

            if (toggleCameraButtonIsNull)
            {
                return;
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                if (_videoCallPlatformSpecifics != null && _videoCallPlatformSpecifics.IsVideoCall)
                {
                    if (_videoCallPlatformSpecifics is IcelinkVideoComponent)
                    {
                        // A denied camera removes the camera button and shows the name and time,
                        // because no local video covers them.
                        _toggleCameraButton.Visibility = (_videoCallPlatformSpecifics as IcelinkVideoComponent).IsCameraDenied ? ViewStates.Gone : ViewStates.Visible;

                        if ((_videoCallPlatformSpecifics as IcelinkVideoComponent).IsCameraDenied)
                        {
                            _txtTime.Visibility = ViewStates.Visible;
                            _txtName.Visibility = ViewStates.Visible;
                        }
                    }
                }
            });
        }

        private void OnPageIsDisappearing(object sender, EventArgs e)
        {
            _page.Disappearing -= OnPageIsDisappearing;

            ClearWindowFlags();

            _videoCallPlatformSpecifics.MediaMuteStateChanged -= OnMediaMuteStateChanged;
            _videoCallPlatformSpecifics.ConnectionStatusChanged -= OnConnectionStatusChanged;

            if (_callTimer != null)
            {
                _callTimer.Elapsed -= CallTimerElapsed;
                _callTimer.Dispose();
            }
        }

        private void OnConnectionStatusChanged(object sender, ClientJoinedArgs e)
        {
            switch (e.ConnectionStatus)
            {
                case ConnectionStatus.Joined:
                    if (_toggleCameraButton != null)
                    {
                        SetCameraButtonVisibility();
                    }
                    break;

                // A connection error also ends the remote fitting session.
                case ConnectionStatus.Error:
                    _videoRemoteFittingComponent.RemoteFittingEnded();
                    break;
            }
        }

        private void SetCameraButtonVisibility()
        {
            if (_toggleCameraButton == null || _videoCallPlatformSpecifics == null || !(_videoCallPlatformSpecifics is IcelinkVideoComponent))
            {
                return;
            }

            // The button is shown only for a video call with camera access. In every other case it
            // is Invisible, not Gone, so its space in the layout is kept.
            _toggleCameraButton.Visibility = _videoCallPlatformSpecifics.IsVideoCall && !(_videoCallPlatformSpecifics as IcelinkVideoComponent).IsCameraDenied ? ViewStates.Visible : ViewStates.Invisible;
        }

        private void OnMediaMuteStateChanged(object sender, MediaMuteStateChangedArgs e)
        {
            Device.BeginInvokeOnMainThread(() => HandleMediaStateChange(e));
        }

        private void HandleMediaStateChange(MediaMuteStateChangedArgs e)
        {
            switch (e.Media)
            {
                case MediaType.Audio:
                    if (e.Muted)
                    {
                        ShowMicrophoneAsDeactivatedInUi();
                    }
                    else
                    {
                        ShowMicrophoneAsActivatedInUi();
                    }
                    break;

                case MediaType.Video:
                    if (e.Muted)
                    {
                        ShowVideoAsDeactivatedInUi();
                    }
                    else
                    {
                        ShowVideoAsActivatedInUi();
                    }
                    break;
            }
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            // The inflated view is measured and laid out to exactly the renderer's bounds, filling
            // the page.
            var msw = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            var msh = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);

            _view.Measure(msw, msh);
            _view.Layout(0, 0, r - l, b - t);
        }

        private void SetupUserInterface()
        {
            _page.BackButtonPressed += OnBackButtonPressed;

            // The same flags are cleared again in ClearWindowFlags when the page disappears.
            var activity = Context as Activity;
            activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn | WindowManagerFlags.DismissKeyguard | WindowManagerFlags.ShowWhenLocked | WindowManagerFlags.TurnScreenOn);

            _view = activity.LayoutInflater.Inflate(Resource.Layout.activity_video_call, this, false);
            _container = (RelativeLayout)_view.FindViewById(Resource.Id.container_video_call);
            // The video service draws its video inside this container, so the container must exist
            // before the call UI is used.
            _videoCallPlatformSpecifics.SetCurrentVideoContainerView(Context, _container);

            _leaveButton = (Button)_view.FindViewById(Resource.Id.btn_leave_call);
            _toggleMicButton = (Button)_view.FindViewById(Resource.Id.btn_toggle_mic);
            _toggleCameraButton = (Button)_view.FindViewById(Resource.Id.btn_toggle_camera);

            _leaveButton.Click += LeaveMeeting;
            _toggleMicButton.Click += ToggleMic;
            _toggleCameraButton.Click += ToggleVideo;

            _fittingBanner = _view.FindViewById<RelativeLayout>(Resource.Id.banner_video_call_fitting);

            var txtFittingBanner = _fittingBanner.FindViewById<TextView>(Resource.Id.txt_remote_fitting);
            txtFittingBanner.Text = AppResources.videocall_remote_ongoing_fitting;

            SetCameraButtonVisibility();

            _txtName = (TextView)_view.FindViewById(Resource.Id.txt_name);
            _txtTime = (TextView)_view.FindViewById(Resource.Id.txt_time);

            // An audio-only call has no video to show, so the name and elapsed time are always
            // visible.
            if (!_videoCallPlatformSpecifics.IsVideoCall)
            {
                _txtTime.Visibility = ViewStates.Visible;
                _txtName.Visibility = ViewStates.Visible;
            }

            InitTimer();

            AddView(_view);

            NavigationPage.SetHasNavigationBar(Element, false);
            if (_videoCallPlatformSpecifics.IsVideoCall && _videoCallPlatformSpecifics is IcelinkVideoComponent)
            {
                _toggleCameraButton.Visibility = (_videoCallPlatformSpecifics as IcelinkVideoComponent).IsCameraDenied ? ViewStates.Gone : ViewStates.Visible;

                if ((_videoCallPlatformSpecifics as IcelinkVideoComponent).IsCameraDenied)
                {
                    _txtTime.Visibility = ViewStates.Visible;
                    _txtName.Visibility = ViewStates.Visible;
                }
            }
        }

        private void OnBackButtonPressed(object sender, EventArgs e)
        {
            LeaveMeeting(false);
        }

        public void LeaveMeeting(object sender, EventArgs e)
        {
            LeaveMeeting(false);
        }

        /// <summary>
        /// The timer is stopped before the call is ended. Passing false tells EndCall that the
        /// local user ended the call.
        /// </summary>
        private void LeaveMeeting(bool fromRemote)
        {
            if (_callTimer != null)
            {
                _callTimer.Enabled = false;
            }

            _videoCallPlatformSpecifics.EndCall(fromRemote);
        }

        /// <summary>
        /// Toggles using the service's current muted state. The name and time are shown while the
        /// local video is off and hidden while it is on.
        /// </summary>
        private void ToggleVideo(object sender, EventArgs e)
        {
            if (_videoCallPlatformSpecifics.VideoMuted)
            {
                _videoCallPlatformSpecifics.ActivateVideo();
                ShowVideoAsActivatedInUi();

                _txtTime.Visibility = ViewStates.Invisible;
                _txtName.Visibility = ViewStates.Invisible;
            }
            else
            {
                _videoCallPlatformSpecifics.DeactivateVideo();
                ShowVideoAsDeactivatedInUi();

                _txtTime.Visibility = ViewStates.Visible;
                _txtName.Visibility = ViewStates.Visible;
            }
        }

        private void ShowVideoAsDeactivatedInUi()
        {
            if (_toggleCameraButton == null)
            {
                return;
            }

            _toggleCameraButton.SetBackgroundResource(Resource.Drawable.btn_video_off);
        }

        private void ShowVideoAsActivatedInUi()
        {
            if (_toggleCameraButton == null)
            {
                return;
            }

            _toggleCameraButton.SetBackgroundResource(Resource.Drawable.btn_video_on);
        }

        private void ToggleMic(object sender, EventArgs e)
        {
            if (_videoCallPlatformSpecifics.AudioMuted)
            {
                _videoCallPlatformSpecifics.UnMuteAudio();
                ShowMicrophoneAsActivatedInUi();
            }
            else
            {
                _videoCallPlatformSpecifics.MuteAudio();
                ShowMicrophoneAsDeactivatedInUi();
            }
        }

        private void ShowMicrophoneAsDeactivatedInUi()
        {
            _toggleMicButton.SetBackgroundResource(Resource.Drawable.btn_mic_off);
        }

        private void ShowMicrophoneAsActivatedInUi()
        {
            _toggleMicButton.SetBackgroundResource(Resource.Drawable.btn_mic_on);
        }

        private void InitTimer()
        {
            // System.Timers.Timer raises Elapsed on a thread-pool thread, which is why
            // CallTimerElapsed moves the text update to the main thread.
            _callTimer = new Timer();
            _callTimer.Elapsed += CallTimerElapsed;
            _callTimer.Interval = 1000;
            
            _callStartTime = DateTime.Now;
            _callTimer.Enabled = true;
        }

        private void CallTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Elapsed time is computed from the start time on each tick, not counted, so a missed
            // tick does not drift the display. The parts are not zero-padded: one minute five
            // seconds shows as "0 : 1 : 5".
            TimeSpan elapsedTime = DateTime.Now.Subtract(_callStartTime);

            Device.BeginInvokeOnMainThread(() =>
            {
                _txtTime.Text = $"{elapsedTime.Hours} : {elapsedTime.Minutes} : {elapsedTime.Seconds}";
            });
        }

        private void ClearWindowFlags()
        {
            var activity = Context as Activity;
            activity?.Window.ClearFlags(WindowManagerFlags.KeepScreenOn | WindowManagerFlags.DismissKeyguard | WindowManagerFlags.ShowWhenLocked | WindowManagerFlags.TurnScreenOn);
        }
    }
}
