/*
 * An Android renderer for the video call page. It inflates the Video layout over the page, hands
 * its container to the platform video component, and wires the leave, microphone and camera
 * buttons to that component. Mute-state, connection, camera and remote-fitting events update the
 * buttons and labels on the main thread. A one-second timer shows the elapsed call time. When the
 * page disappears, the window flags, most of the event subscriptions and the timer are released.
 */
using System;
using System.Timers;
using Android;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Foundation.Core.BusinessLayer.ServiceLocator;
using VideoCall;
using VideoCall.Models;
using VideoCall.Services;
using VideoCall.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;
using Button = Android.Widget.Button;
using RelativeLayout = Android.Widget.RelativeLayout;

namespace VideoCall.Droid
{
    public class VideoCallPageRenderer : PageRenderer
    {
        private View _view;
        private Button _leaveButton;
        private Button _toggleMicButton;
        private Button _toggleCameraButton;
        private TextView _txtName, _txtTime;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a pool thread, so the label update is sent to
        /// the main thread.
        /// </summary>
        private Timer _callTimer;
        private DateTime _callStartTime;
        private IceLinkVideoCallPage _page;
        /// <summary>
        /// Resolved from the locator. Several UI decisions also check whether it is an
        /// IcelinkVideoComponent, to reach IsCameraDenied and OnCameraStateChanged.
        /// </summary>
        private IVideoCallPlatformSpecifics _videoCallPlatformSpecifics;
        private IVideoRemoteFittingComponent _videoRemoteFittingComponent;
        private RelativeLayout _container;
        private RelativeLayout _fittingBanner;

        /// <summary>
        /// Services are resolved and the fitting event is subscribed in the constructor, before any
        /// page is attached. The event handlers therefore null-check the views, which exist only
        /// after SetupUserInterface.
        /// </summary>
        public VideoCallPageRenderer(Context context)
            : base(context)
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
            // Removing the handler before adding it means this renderer's handler is attached at
            // most once.
            _videoRemoteFittingComponent.OnCxxConfirmationRequest -= ToggleFittingBannerVisibility;
            _videoRemoteFittingComponent.OnCxxConfirmationRequest += ToggleFittingBannerVisibility;
        }

        /// <summary>
        /// makeVisible true hides the leave button and shows the fitting banner, so the call cannot
        /// be left from here while a fitting is under way. False restores the button and makes the
        /// banner Invisible, which keeps its layout space. Events that arrive before the views
        /// exist are ignored.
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
                    return;
                }

                _leaveButton.Visibility = ViewStates.Visible;
                _fittingBanner.Visibility = ViewStates.Invisible;
                return;
            });
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Page> e)
        {
            base.OnElementChanged(e);

            // Only the first attachment to a new page is handled. Re-targeting or detaching the
            // element does not wire the page again.
            if (e.OldElement != null || e.NewElement == null)
                return;

            _page = e.NewElement as IceLinkVideoCallPage;

            _page.Disappearing += OnPageIsDisappearing;
            _page.Appearing += OnPageIsAppearing;
            _videoCallPlatformSpecifics.MediaMuteStateChanged += OnMediaMuteStateChanged;
            _videoCallPlatformSpecifics.ConnectionStatusChanged += OnConnectionStatusChanged;

            // Removing the handler before adding it keeps one subscription if the element is
            // attached again to the same shared component.
            if (_videoCallPlatformSpecifics is IcelinkVideoComponent)
            {
                (_videoCallPlatformSpecifics as IcelinkVideoComponent).OnCameraStateChanged -= OnCameraStateChanged;
                (_videoCallPlatformSpecifics as IcelinkVideoComponent).OnCameraStateChanged += OnCameraStateChanged;
            }

            SetupUserInterface();
        }

        /// <summary>
        /// The early null check avoids posting to the main thread before the UI exists. If the
        /// camera is denied, the button is removed and the name and time labels are shown in place
        /// of the video.
        /// </summary>
        private void OnCameraStateChanged(object sender, EventArgs e)
        {
            if (_toggleCameraButton == null) return;

            Device.BeginInvokeOnMainThread(() =>
            {
                // Audio calls and components other than IcelinkVideoComponent leave the camera
                // button unchanged.
                if (_videoCallPlatformSpecifics == null || !_videoCallPlatformSpecifics.IsVideoCall || !(_videoCallPlatformSpecifics is IcelinkVideoComponent)) return;

                _toggleCameraButton.Visibility = (_videoCallPlatformSpecifics as IcelinkVideoComponent).IsCameraDenied ? ViewStates.Gone : ViewStates.Visible;

                if ((_videoCallPlatformSpecifics as IcelinkVideoComponent).IsCameraDenied)
                {
                    _txtTime.Visibility = ViewStates.Visible;
                    _txtName.Visibility = ViewStates.Visible;
                }
            });
        }

        private void OnPageIsAppearing(object sender, EventArgs e)
        {
            RegisterOrUnregisterForBatteryNotification(true);
        }

        private void RegisterOrUnregisterForBatteryNotification(bool toRegister)
        {
        }

        private void OnBatteryLow(object sender, int e)
        {
            ShowLowBatteryPopUp();
        }

        private void ShowLowBatteryPopUp()
        {
        }

        /// <summary>
        /// Unsubscribes itself and the component events, clears the screen-on and lock-screen flags
        /// set in SetupUserInterface, and disposes the timer. The Elapsed handler is detached
        /// first, so the label stops updating.
        /// </summary>
        private void OnPageIsDisappearing(object sender, EventArgs e)
        {
            _page.Disappearing -= OnPageIsDisappearing;
            ClearWindowFlags();

            _videoCallPlatformSpecifics.MediaMuteStateChanged -= OnMediaMuteStateChanged;
            _videoCallPlatformSpecifics.ConnectionStatusChanged -= OnConnectionStatusChanged;

            if (_callTimer != null)
            {
                _callTimer.Elapsed -= CallTimer_Elapsed;
                _callTimer.Dispose();
            }

            RegisterOrUnregisterForBatteryNotification(false);
        }

        private void OnConnectionStatusChanged(object sender, ClientJoinedArgs e)
        {
            var eventType = e.ConnectionStatus;

            // On Connected, the camera button is shown or hidden again now that the call type and
            // camera state are known. On Disconnected, the remote fitting is reported as ended.
            if (eventType == ConnectionStatus.Connected)
            {
                if (_toggleCameraButton != null)
                {
                    SetCameraButtonVisibility();
                }
            }
            else if (eventType == ConnectionStatus.Disconnected)
            {
                _videoRemoteFittingComponent.RemoteFittingEnded();
            }
        }

        /// <summary>
        /// The camera button is visible only for a video call whose camera is not denied. Otherwise
        /// it becomes Invisible, which keeps its layout space.
        /// </summary>
        private void SetCameraButtonVisibility()
        {
            if (_toggleCameraButton == null || _videoCallPlatformSpecifics == null || !(_videoCallPlatformSpecifics is IcelinkVideoComponent))
                return;

            _toggleCameraButton.Visibility = _videoCallPlatformSpecifics.IsVideoCall && !(_videoCallPlatformSpecifics as IcelinkVideoComponent).IsCameraDenied ? ViewStates.Visible : ViewStates.Invisible;
        }

        /// <summary>
        /// Mute changes can arrive off the UI thread, so the button images are changed on the main
        /// thread.
        /// </summary>
        private void OnMediaMuteStateChanged(object sender, MediaMuteStateChangedArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                HandleMediaStateChange(e);
            });
        }

        private void HandleMediaStateChange(MediaMuteStateChangedArgs e)
        {
            // A media type other than Microphone or Camera changes nothing.
            switch (e.Media)
            {
                case VideoCall.Enums.MediaType.Microphone:
                    if (e.Muted)
                    {
                        ShowMicrophoneAsDeactivatedInUi();
                    }
                    else
                    {
                        ShowMicrophoneAsActivatedInUi();
                    }
                    break;

                case VideoCall.Enums.MediaType.Camera:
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

        /// <summary>
        /// Measures the inflated view with exact specs equal to the renderer's own size, then
        /// places it at the origin. For example, bounds l=0, r=1080, t=0, b=1920 give a 1080 by
        /// 1920 layout filling the renderer.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);
            var measuredWidth = MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly);
            var measuredHeight = MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly);
            _view.Measure(measuredWidth, measuredHeight);
            _view.Layout(0, 0, r - l, b - t);
        }

        /// <summary>
        /// Builds the UI once per page. It sets the same window flags as the incoming call screen,
        /// inflates the layout without attaching it, and gives the container to the video component
        /// so video is drawn there. It then wires the buttons and starts the call timer before
        /// adding the view.
        /// </summary>
        private void SetupUserInterface()
        {
            _page.BackButtonPressed += OnBackButtonPressed;
            var activity = Context as Activity;
            //Keep Screen on and if possible turn screen on when app is in Lockscreen mode and lock screen when app is running
            activity.Window.AddFlags(WindowManagerFlags.TurnScreenOn | WindowManagerFlags.KeepScreenOn | WindowManagerFlags.ShowWhenLocked | WindowManagerFlags.DismissKeyguard);
            // Inflated with attachToRoot false and added later with AddView, after the views have
            // been configured.
            _view = activity.LayoutInflater.Inflate(Resource.Layout.Video, this, false);

            _container = (RelativeLayout)_view.FindViewById(Resource.Id.container);
            _videoCallPlatformSpecifics.SetCurrentVideoContainerView(Context, _container);

            _leaveButton = (Button)_view.FindViewById(Resource.Id.leaveButton);
            _toggleMicButton = (Button)_view.FindViewById(Resource.Id.micToggleButton);
            _toggleCameraButton = (Button)_view.FindViewById(Resource.Id.videoToggleButton);

            _leaveButton.Click += LeaveMeeting;
            _toggleMicButton.Click += ToggleMic;
            _toggleCameraButton.Click += ToggleVideo;

            // For remote fitting.
            _fittingBanner = _view.FindViewById<RelativeLayout>(Resource.Id.fittingOngoingBanner);
            _fittingBanner.FindViewById<TextView>(Resource.Id.fittingOngoingText).Text = VideoCall.Resources.AppResources.videocall_remote_ongoing_fitting;

            // Runs before the name and time labels are looked up, so SetCameraButtonVisibility
            // must not touch them.
            SetCameraButtonVisibility();

            _txtName = (TextView)_view.FindViewById(Resource.Id.txtName);
            _txtTime = (TextView)_view.FindViewById(Resource.Id.txtTime);
            // In an audio call no video fills the screen, so the caller name and elapsed time are
            // shown.
            if (!_videoCallPlatformSpecifics.IsVideoCall)
            {
                _txtTime.Visibility = ViewStates.Visible;
                _txtName.Visibility = ViewStates.Visible;
            }
            InitTimer();
            AddView(_view);

            // Hides the Xamarin.Forms navigation bar so the call layout uses the whole page.
            NavigationPage.SetHasNavigationBar(Element, false);

            // This repeats the camera-denied handling of OnCameraStateChanged for a denial already
            // known at setup. Here a denied camera removes the button with Gone.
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

        /// <summary>
        /// Back and the leave button both end the call as a local action, passing fromRemote false.
        /// </summary>
        private void OnBackButtonPressed(object sender, EventArgs e)
        {
            LeaveMeeting(false);
        }

        public void LeaveMeeting(object sender, EventArgs e)
        {
            LeaveMeeting(false);
        }

        /// <summary>
        /// Stops the timer first so the time label freezes. EndCall then receives whether the
        /// hang-up came from the remote side.
        /// </summary>
        private void LeaveMeeting(bool fromRemote)
        {
            if (_callTimer != null)
                _callTimer.Enabled = false;

            TrackCallEndAction();
            _videoCallPlatformSpecifics.EndCall(fromRemote);
        }

        /// <summary>
        /// Switches on the component's current VideoMuted state rather than a local flag, so the
        /// button stays in step with mutes made elsewhere. Turning video off shows the name and
        /// time labels, and turning it on hides them.
        /// </summary>
        private void ToggleVideo(object sender, EventArgs e)
        {
            if (_videoCallPlatformSpecifics.VideoMuted)
            {
                _videoCallPlatformSpecifics.ActivateVideo();
                ShowVideoAsActivatedInUi();
                TrackCallTypeChangeAction();
                _txtTime.Visibility = ViewStates.Invisible;
                _txtName.Visibility = ViewStates.Invisible;
            }
            else
            {
                _videoCallPlatformSpecifics.DeactivateVideo();
                ShowVideoAsDeactivatedInUi();
                TrackCallTypeChangeAction();
                _txtTime.Visibility = ViewStates.Visible;
                _txtName.Visibility = ViewStates.Visible;
            }
        }

        private void ShowVideoAsDeactivatedInUi()
        {
            if (_toggleCameraButton == null) return;
            _toggleCameraButton.SetBackgroundResource(Resource.Drawable.video_off);
        }

        private void ShowVideoAsActivatedInUi()
        {
            if (_toggleCameraButton == null) return;
            _toggleCameraButton.SetBackgroundResource(Resource.Drawable.video_on);
        }

        /// <summary>
        /// Like ToggleVideo, this reads the component's AudioMuted state to decide the direction.
        /// </summary>
        private void ToggleMic(object sender, EventArgs e)
        {
            if (_videoCallPlatformSpecifics.AudioMuted)
            {
                _videoCallPlatformSpecifics.UnMuteAudio();
                ShowMicrophoneAsActivatedInUi();
                TrackCallMuteAction();
            }
            else
            {
                _videoCallPlatformSpecifics.MuteAudio();
                ShowMicrophoneAsDeactivatedInUi();
                TrackCallMuteAction();
            }
        }

        /// <summary>
        /// Unlike the video versions, the two microphone methods assume the button exists, so they
        /// must only run after SetupUserInterface.
        /// </summary>
        private void ShowMicrophoneAsDeactivatedInUi()
        {
            _toggleMicButton.SetBackgroundResource(Resource.Drawable.mic_off);
        }

        private void ShowMicrophoneAsActivatedInUi()
        {
            _toggleMicButton.SetBackgroundResource(Resource.Drawable.mic_on);
        }

        /// <summary>
        /// Ticks every 1000 ms. The start time is taken here, so the displayed duration counts from
        /// UI setup, not from when the call connected.
        /// </summary>
        private void InitTimer()
        {
            _callTimer = new Timer();
            _callTimer.Elapsed += CallTimer_Elapsed;
            _callTimer.Interval = 1000;
            _callStartTime = DateTime.Now;
            _callTimer.Enabled = true;
        }

        private void CallTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            var elapsedTime = DateTime.Now.Subtract(_callStartTime);

            // Components are not zero-padded. For example, 1 h 2 min 5 s is shown as "1 : 2 : 5",
            // and 0 h 0 min 45 s as "0 : 0 : 45".
            Device.BeginInvokeOnMainThread(() => { _txtTime.Text = $"{elapsedTime.Hours} : {elapsedTime.Minutes} : {elapsedTime.Seconds}"; });
        }

        #region Metrics Tracking

        private void TrackCallMuteAction()
        {
        }

        private void TrackCallTypeChangeAction()
        {
        }

        private void TrackCallEndAction()
        {
        }

        #endregion

        /// <summary>
        /// Context is only cast to Activity when it is one, so a non-Activity context skips
        /// clearing the flags.
        /// </summary>
        private void ClearWindowFlags()
        {
            var activity = Context as Android.App.Activity;
            if (activity != null)
            {
                activity.Window.ClearFlags(WindowManagerFlags.TurnScreenOn | WindowManagerFlags.KeepScreenOn | WindowManagerFlags.ShowWhenLocked | WindowManagerFlags.DismissKeyguard);
            }
        }
    }
}
