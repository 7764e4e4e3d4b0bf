/*
 * Drives a full-screen, portrait video-call screen that also stays usable over the lock screen.
 * OnCreate resolves its services from the locator, inflates the views, hooks button and service
 * events, starts a one-second call timer and joins the call. When the pairing type is TelecareBle,
 * it also shows per-side hearing-instrument connection and battery icons. OnStart and OnStop pair
 * the battery and connectivity subscriptions and resume or pause local media, and OnDestroy
 * removes the subscriptions made in OnCreate. Connection-state events and the hang-up button lead
 * to CloseVideoCall, which finishes the task and, for a launch from the closed state, also exits
 * the process.
 */
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.Ui.MVVM;
using VideoCall.Core.Models;
using VideoCall.Core.Services;
using VideoCall.Core.Services.Utilities;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Timer = System.Timers.Timer;
using OperatingSystem = Foundation.Core.BusinessLayer.Configuration.OperatingSystem;
using Android.Views;
using Android.Widget;
using System.Timers;
using Foundation.Droid.ApplicationLayer.Manager;
using ConnectivityState = Foundation.Core.BusinessLayer.Manager.ConnectivityState;


namespace VideoCall.Droid
{
    [Activity(Label = "VideoCallActivity", Theme = "@android:style/Theme.Holo.NoActionBar.Fullscreen", ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class VideoCallActivity : Activity
    {
        /// <summary>
        /// Intent extra key; OnCreate reads it into StartedFromClosedState, and a missing extra
        /// counts as false.
        /// </summary>
        const string StartedFromClosedStateKey = "StartedFromClosedState";

        private IVideoCallService _videoCallService;
        private IVideoRemoteFittingComponent _videoRemoteFittingComponent;
        private IVideoCallAdapter _videoCallAdapter;
        private IPermissionManager _permissionManager;
        private IBatteryStatusService _batteryStatusService;
        private IConnectivityManager _connectivityManager;
        private IDialogService _dialogService;
        private IVideoCallLogger _videoCallLogger;
        private IVideoCallDataTrackingService _videoCallDataTrackingService;
        private IVideoCallBleService _videoCallBleService;
        private IHearingSystemInitializationHelper _hearingSystemInitializationHelper;
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a worker thread, which is why CallTimerElapsed
        /// posts its view update with RunOnUiThread.
        /// </summary>
        private Timer _callTimer;
        /// <summary>
        /// Taken when the timer starts; every tick computes the displayed duration from this
        /// moment.
        /// </summary>
        private DateTime _callStartTime;
        private Button _leaveButton;
        private Button _toggleMicButton;
        private Button _toggleCameraButton;
        private TextView _txtTime;
        private RelativeLayout _container;
        private RelativeLayout _fittingLayout;
        private RelativeLayout _topLayout;
        private RelativeLayout _hiStatusLayout;
        private RelativeLayout _leftHiStatusLayout;
        private RelativeLayout _rightHiStatusLayout;
        private ImageView _leftStatusIcon;
        private ImageView _rightStatusIcon;

        /// <summary>
        /// Set when the fitting banner is shown and never cleared, so it records whether any remote
        /// programming happened during this screen's life.
        /// </summary>
        private bool _isNetworkProgramPerformed;
        /// <summary>
        /// Holds the mute state as it was before the current toggle, starting unmuted; OnToggleMic
        /// flips it after updating the icon.
        /// </summary>
        private bool _isAudioMuted;
        private bool _isVideoMuted;

        /// <summary>
        /// When true, OnStart initializes the hearing system and CloseVideoCall stops it and ends
        /// the whole process.
        /// </summary>
        private bool StartedFromClosedState { get; set; }

        /// <summary>
        /// True from the end of OnCreate, after the call was joined, until OnDestroy finishes; the
        /// finally block clears it even if teardown throws.
        /// </summary>
        public static bool IsRunning { get; private set; }

        /// <summary>
        /// True between OnResume and OnStop, and also cleared by CloseVideoCall.
        /// </summary>
        public static bool IsOpen { get; private set; }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The extra is read before anything else so that every later step, including OnStart,
            // sees the launch mode.
            StartedFromClosedState = Intent?.GetBooleanExtra(StartedFromClosedStateKey, false) ?? false;
            AppData.ActivityContext = this;

            SetWindowFlags();
            // Must run before the first log call and every other step, because all service fields
            // are assigned here.
            ResolveContainerObjects();
            _videoCallLogger.Message("Android - Call view created");
            // Views must exist before RegisterCallActions attaches click handlers and before
            // JoinCall passes the container.
            InitializeUi();
            RegisterCallActions();
            RegisterVideoCallConnectionStateChange();
            RegisterRemoteFittingActions();
            InitCallTimer();
            // The returned task is not awaited, so OnCreate continues while the join is still in
            // progress.
            JoinCall();
            IsRunning = true;

            InitializeVideoCallBleStatus();
        }

        protected override void OnStart()
        {
            base.OnStart();

            _videoCallLogger.Message("Android - Call view started");
            // Re-registering on each start resets the battery service's state, so a low-battery
            // warning can reappear after the screen returns.
            RegisterBatteryLevelChange();
            RegisterInternetConnectivityChange();
            _videoCallLogger.Message($"Android - StartedFromClosedState {StartedFromClosedState}");
            if (StartedFromClosedState)
            {
                _videoCallLogger.Message("Android - InitializeHearingSystem start");
                // Runs on every start when launched from the closed state, not only the first one.
                _hearingSystemInitializationHelper.InitializeHearingSystem();
                _videoCallLogger.Message("Android - InitializeHearingSystem end");
            }
            _videoCallService.ResumeLocalMedia();
        }

        protected override void OnResume()
        {
            base.OnResume();

            IsOpen = true;
            _videoCallLogger.Message("Android - Call view resumed");
            // Checked on each resume, so the camera button follows the current call type.
            HandleCameraToggleButton();
        }

        protected override void OnStop()
        {
            base.OnStop();

            _videoCallLogger.Message("Android - Call view stopped");
            // Any open dialog is dismissed before the screen stops, and the battery and
            // connectivity subscriptions from OnStart are undone here.
            _dialogService.CloseDialogBox();
            UnRegisterBatteryLevelChange();
            UnRegisterInternetConnectivityChange();
            _videoCallService.PauseLocalMedia();
            IsOpen = false;
        }

        protected override void OnDestroy()
        {
            try
            {
                ClearWindowFlags();
                UnRegistercallActions();
                UnRegisterVideoCallConnectionStateChange();
                UnRegisterRemoteFittingActions();
                UnRegisterVideoCallBleStateChanges();
                StopCallTimer();

                _videoCallLogger.Message("Android - Call view destroyed");
                base.OnDestroy();
            }
            finally
            {
                IsRunning = false;
            }
        }

        public override void OnBackPressed()
        {
            // intentionally ignoring device back button
        }

        public override void OnRequestPermissionsResult(
            int requestCode,
            string[] permissions,
            [GeneratedEnum] Android.Content.PM.Permission[] grantResults
        )
        {
            if (_permissionManager is PermissionManager permissionManager)
            {
                // Only the concrete PermissionManager accepts results; the request code is cast to
                // EnumPermission and the grant results are turned into plain ints.
                permissionManager.OnRequestPermissionsResult((EnumPermission)requestCode, permissions, Array.ConvertAll(grantResults, result => (int)result));
            }
        }

        private void SetWindowFlags()
        {
            // make sure that the call view is shown above the lock screen
            // and enable view always on
            Window.AddFlags(WindowManagerFlags.KeepScreenOn | WindowManagerFlags.ShowWhenLocked | WindowManagerFlags.TurnScreenOn | WindowManagerFlags.DismissKeyguard);
        }

        private void ClearWindowFlags()
        {
            // clear all flags added by the call view
            Window.ClearFlags(WindowManagerFlags.KeepScreenOn | WindowManagerFlags.ShowWhenLocked | WindowManagerFlags.TurnScreenOn | WindowManagerFlags.DismissKeyguard);
        }

        private void ResolveContainerObjects()
        {
            _videoCallService = BasicLocator.CurrentBasic.CreateInstance<IVideoCallService>();
            _videoRemoteFittingComponent =
                BasicLocator.CurrentBasic.CreateInstance<IVideoRemoteFittingComponent>();
            _videoCallAdapter = BasicLocator.CurrentBasic.CreateInstance<IVideoCallAdapter>();
            _hearingSystemInitializationHelper = BasicLocator.CurrentBasic.CreateInstance<IHearingSystemInitializationHelper>();
            _permissionManager = BasicLocator.CurrentBasic.CreateInstance<IPermissionManager>();
            _batteryStatusService = BasicLocator.CurrentBasic.CreateInstance<IBatteryStatusService>();
            _connectivityManager = BasicLocator.CurrentBasic.CreateInstance<IConnectivityManager>();
            _dialogService = BasicLocator.CurrentBasic.CreateInstance<IDialogService>();
            _videoCallLogger = BasicLocator.CurrentBasic.Resolve<IVideoCallLogger>();
            _videoCallDataTrackingService = BasicLocator.CurrentBasic.Resolve<IVideoCallDataTrackingService>();
            _videoCallBleService = BasicLocator.CurrentBasic.Resolve<IVideoCallBleService>();
        }

        private void InitializeUi()
        {
            // SetContentView must precede every FindViewById call below, which would otherwise
            // find nothing.
            SetContentView(Resource.Layout.Video);

            _container = (RelativeLayout)FindViewById(Resource.Id.container);
            _leaveButton = (Button)FindViewById(Resource.Id.leaveButton);
            _toggleMicButton = (Button)FindViewById(Resource.Id.micToggleButton);
            _toggleCameraButton = (Button)FindViewById(Resource.Id.videoToggleButton);
            _fittingLayout = FindViewById<RelativeLayout>(Resource.Id.fittingOngoingLayout);
            _fittingLayout.FindViewById<TextView>(Resource.Id.fittingOngoingText).Text =
                _videoCallAdapter.GetLocalizedString("videocall_remote_ongoing_fitting");

            _topLayout = FindViewById<RelativeLayout>(Resource.Id.topLayout);
            _hiStatusLayout = FindViewById<RelativeLayout>(Resource.Id.statusLayout);
            _leftHiStatusLayout = FindViewById<RelativeLayout>(Resource.Id.leftStatusLayout);
            _rightHiStatusLayout = FindViewById<RelativeLayout>(Resource.Id.RightStatusLayout);
            _leftStatusIcon = FindViewById<ImageView>(Resource.Id.leftStatus);
            _rightStatusIcon = FindViewById<ImageView>(Resource.Id.rightStatus);
            _leftHiStatusLayout.FindViewById<TextView>(Resource.Id.leftStatusText).Text = _videoCallAdapter.GetLocalizedString("AndroidBluetoothPage_LeftHi");
            _rightHiStatusLayout.FindViewById<TextView>(Resource.Id.rightStatusText).Text = _videoCallAdapter.GetLocalizedString("AndroidBluetoothPage_RightHi");
            _txtTime = (TextView)FindViewById(Resource.Id.txtTime);
        }

        private void InitializeVideoCallBleStatus()
        {
            // For any other pairing type, no BLE events are subscribed and the status layouts keep
            // their layout-file visibility.
            if (_videoCallBleService.PairingType == PairingType.TelecareBle)
            {
                SetupBleStatusVisibility();
                RegisterVideoCallBleStateChanges();
                InitializeBleStatus();
            }
        }

        /// <summary>
        /// Shows the status row and only the side layouts for the sides in use; a side that is not
        /// listed keeps its default visibility.
        /// </summary>
        private void SetupBleStatusVisibility()
        {
            _hiStatusLayout.Visibility = ViewStates.Visible;
            switch (_videoCallBleService.SideType)
            {
                case SideType.Both:
                    _leftHiStatusLayout.Visibility = ViewStates.Visible;
                    _rightHiStatusLayout.Visibility = ViewStates.Visible;
                    break;

                case SideType.Left:
                    _leftHiStatusLayout.Visibility = ViewStates.Visible;
                    break;

                case SideType.Right:
                    _rightHiStatusLayout.Visibility = ViewStates.Visible;
                    break;
            }
        }

        /// <summary>
        /// Seeds the icons from the current connection state, because the change events only report
        /// later transitions.
        /// </summary>
        private void InitializeBleStatus()
        {
            switch (_videoCallBleService.SideType)
            {
                case SideType.Both:
                    InitializeBleStatusIcons(Side.Left);
                    InitializeBleStatusIcons(Side.Right);
                    break;

                case SideType.Left:
                    InitializeBleStatusIcons(Side.Left);
                    break;

                case SideType.Right:
                    InitializeBleStatusIcons(Side.Right);
                    break;
            }
        }

        private void InitializeBleStatusIcons(Side side)
        {
            BleConnectionState bleConnectionState = _videoCallBleService.GetBleConnectionState(side);
            // The icon update is started without awaiting, since it may need to query the
            // instrument's battery.
            SetBleStatusIcon(bleConnectionState, side).FireAndForgetSafeAsync();
        }

        /// <summary>
        /// A connected side shows a battery icon from the instrument's reported level; any other
        /// state shows the Bluetooth icon.
        /// </summary>
        private async Task SetBleStatusIcon(BleConnectionState bleConnectionState, Side side)
        {
            if (bleConnectionState == BleConnectionState.Connected)
            {
                var hiBatteryLevel = await _videoCallBleService.GetHiBatteryLevelAsync(side);
                SetBatteryStatusIcons(hiBatteryLevel, side);
            }
            else
            {
                SetIcon(side, Resource.Drawable.bluetooth);
            }
        }

        private void SetBatteryStatusIcons(HiBatteryLevel hiBatteryLevel, Side side)
        {
            // Only Low maps to the empty battery icon; every other level shows the full one.
            SetIcon(side, hiBatteryLevel == HiBatteryLevel.Low ? Resource.Drawable.battery_empty : Resource.Drawable.battery_full);
        }

        private void SetIcon(Side side, int resourceId)
        {
            // Any side other than Left updates the right-hand icon.
            ImageView statusView = side == Side.Left ? _leftStatusIcon : _rightStatusIcon;
            statusView.SetImageResource(resourceId);
        }

        private void HandleCameraToggleButton()
        {
            if (ShouldShowVideoMuteButton())
            {
                ShowVideoMuteButton();
            }
            else
            {
                // Gone, unlike Invisible, also frees the button's space in the layout.
                HideVideoMuteButton();
            }
        }

        private void JoinCall()
        {
            var callArgs = new CallArgs()
            {
                CallView = _container,
                Context = this,
                Platform = OperatingSystem.Android
            };
            _videoCallService.JoinCallAsync(callArgs);
        }

        private void EndCall()
        {
            _videoCallService.LeaveCall();
            CloseVideoCall();
        }

        /// <summary>
        /// True only for a launch from the closed state in which the fitting banner appeared at
        /// least once.
        /// </summary>
        private bool IsNetworkProgrammingPerformedInAndroidLiteStart() => StartedFromClosedState && _isNetworkProgramPerformed;

        private void OnConnectionStateChanged(object sender, ConnectionState state)
        {
            switch (state)
            {
                case ConnectionState.Connected:
                    _videoCallLogger.Message("Show BleConnection/Battery status if PairingType is TelecareBle");
                    // The top layout holds the hearing-instrument status row, so it appears only
                    // once the call is connected.
                    _topLayout.Visibility = ViewStates.Visible;
                    break;
                case ConnectionState.Failed:
                    // A failure closes the dialog only when a dialog is up while the internet is
                    // down.
                    if (IsInternetConnectionAlertShown())
                    {
                        _dialogService.CloseDialogBox();
                    }
                    break;
                case ConnectionState.Closing:
                    _videoCallLogger.Message("Hide BleConnection/Battery status if PairingType is TelecareBle");
                    // Invisible keeps the layout's space so the rest of the screen does not shift
                    // while the call closes.
                    _topLayout.Visibility = ViewStates.Invisible;
                    _fittingLayout.Visibility = ViewStates.Invisible;
                    break;
                case ConnectionState.Closed:
                    OnConnectionClosed();
                    break;
                default:
                    break;
            }
        }

        private void OnConnectionClosed()
        {
            // While offline with a dialog shown, a closed connection is ignored and the screen
            // stays open.
            if (IsInternetConnectionAlertShown())
                return;
            _videoRemoteFittingComponent.RemoteFittingEnded();
            _dialogService.CloseDialogBox();
            _videoCallService.LeaveCall();
            // After remote programming in a closed-state launch, the user confirms a completion
            // dialog; otherwise the screen closes right away.
            if (IsNetworkProgrammingPerformedInAndroidLiteStart())
            {
                ShowRemoteFittingCompletedAlert();
            }
            else
            {
                CloseVideoCall();
            }
        }

        private void OnLeaveMeeting(object sender, EventArgs e)
        {
            _videoCallLogger.Message("End call by pressing hang up button");
            EndCall();
        }

        private void OnToggleMic(object sender, EventArgs e)
        {
            _videoCallService.ToggleAudioMute();

            // Example: on the first press the flag is false, so the mic-off icon is shown,
            // tracking receives false, and the flag becomes true.
            if (_isAudioMuted)
            {
                ShowMicrophoneAsActivated();
            }
            else
            {
                ShowMicrophoneAsDeactivated();
            }

            _videoCallDataTrackingService.TrackAudioState(_isAudioMuted);
            _isAudioMuted = !_isAudioMuted;
        }

        private void OnToggleVideo(object sender, EventArgs e)
        {
            // This follows the same pattern as the mic toggle, so tracking receives the video
            // state held before this press.
            _videoCallService.ToggleVideoMute();

            if (_isVideoMuted)
            {
                ShowVideoAsActivated();
            }
            else
            {
                ShowVideoAsDeactivated();
            }

            _videoCallDataTrackingService.TrackVideoState(_isVideoMuted);

            _isVideoMuted = !_isVideoMuted;
        }

        private void ShowRemoteFittingCompletedAlert()
        {
            var title = _videoCallAdapter.GetLocalizedString("RemoteFitting_Complete_Popup_Title");
            var message = _videoCallAdapter.GetLocalizedString("RemoteFitting_Complete_Popup_Message");
            var okButtonText = _videoCallAdapter.GetLocalizedString("Ok");
            // CloseVideoCall is handed to the dialog, so closing waits on the dialog instead of
            // happening here.
            _dialogService.ShowDialogBox(title, message, okButtonText, string.Empty, CloseVideoCall);
        }

        private void CloseVideoCall()
        {
            IsOpen = false;
            if (StartedFromClosedState)
            {
                _videoCallLogger.Message("Android - StopHearingSystemInitialization start");
                // The hearing-system initialization started in OnStart is stopped before the task
                // finishes.
                _hearingSystemInitializationHelper.StopHearingSystemInitialization();
                _videoCallLogger.Message("Android - StopHearingSystemInitialization end");
            }
            FinishAndRemoveTask();
            if (StartedFromClosedState)
            {
                // For a closed-state launch, the remaining activities are finished and the process
                // exits with code 0.
                FinishAffinity();
                Java.Lang.JavaSystem.Exit(0);
            }
        }

        private void OnFittingBannerVisibilityChanged(object sender, bool makeVisible)
        {
            // The view changes are posted to the UI thread, whatever thread raised the event.
            RunOnUiThread(() =>
            {
                if (makeVisible)
                {
                    // Hiding the leave button removes the hang-up control while the fitting banner
                    // is shown, and the flag later selects the completion dialog.
                    _isNetworkProgramPerformed = true;
                    _leaveButton.Visibility = ViewStates.Gone;
                    _fittingLayout.Visibility = ViewStates.Visible;
                }
                else
                {
                    _leaveButton.Visibility = ViewStates.Visible;
                    _fittingLayout.Visibility = ViewStates.Invisible;
                }
            });
        }
        
        private void RegisterCallActions()
        {
            _leaveButton.Click += OnLeaveMeeting;
            _toggleMicButton.Click += OnToggleMic;
            _toggleCameraButton.Click += OnToggleVideo;
        }

        private void UnRegistercallActions()
        {
            _leaveButton.Click -= OnLeaveMeeting;
            _toggleMicButton.Click -= OnToggleMic;
            _toggleCameraButton.Click -= OnToggleVideo;
        }

        private void RegisterRemoteFittingActions()
        {
            _videoRemoteFittingComponent.OnCxxConfirmationRequest += OnFittingBannerVisibilityChanged;
        }

        private void UnRegisterRemoteFittingActions()
        {
            _videoRemoteFittingComponent.OnCxxConfirmationRequest -= OnFittingBannerVisibilityChanged;
        }

        private void RegisterVideoCallConnectionStateChange()
        {
            _videoCallService.ConnectionStateChanged += OnConnectionStateChanged;
        }

        private void RegisterVideoCallBleStateChanges()
        {
            _videoCallBleService.BleConnectionStateChanged += OnBleConnectionStateChanged;
            _videoCallBleService.HiBatteryLevelChanged += OnHiBatteryLevelChanged;
        }

        private void UnRegisterVideoCallConnectionStateChange()
        {
            _videoCallService.ConnectionStateChanged -= OnConnectionStateChanged;
        }

        private void UnRegisterVideoCallBleStateChanges()
        {
            _videoCallBleService.BleConnectionStateChanged -= OnBleConnectionStateChanged;
            _videoCallBleService.HiBatteryLevelChanged -= OnHiBatteryLevelChanged;
        }

        private void RegisterBatteryLevelChange()
        {
            // Passing the same method group to the unregister call works because delegate equality
            // compares target and method.
            _batteryStatusService.RegisterForLevelChange(ShowBatteryLowAlert);
        }

        private void UnRegisterBatteryLevelChange()
        {
            _batteryStatusService.UnregisterFromLevelChange(ShowBatteryLowAlert);
        }

        private void RegisterInternetConnectivityChange()
        {
            _connectivityManager.RegisterForStateChange(ShowInternetConnectionAlert);
        }

        private void UnRegisterInternetConnectivityChange()
        {
            _connectivityManager.UnregisterFromStateChange(ShowInternetConnectionAlert);
        }

        private void InitCallTimer()
        {
            _callTimer = new Timer();
            _callTimer.Elapsed += CallTimerElapsed;
            // Ticks every 1000 ms; the start time is recorded before the timer is enabled, so the
            // first tick shows about one second.
            _callTimer.Interval = 1000;
            _callStartTime = DateTime.Now;
            _callTimer.Enabled = true;
        }

        private void StopCallTimer()
        {
            if (_callTimer != null)
            {
                // The handler is detached before the timer is disabled and disposed, so no further
                // ticks reach the views.
                _callTimer.Elapsed -= CallTimerElapsed;
                _callTimer.Enabled = false;
                _callTimer.Dispose();
            }
        }

        private void CallTimerElapsed(object sender, ElapsedEventArgs e)
        {
            // The duration is computed on the timer thread, and only the text assignment is posted
            // to the UI thread.
            TimeSpan elapsedTime = DateTime.Now.Subtract(_callStartTime);
            RunOnUiThread(() =>
            {
                string timerText;

                // Values are not zero-padded: 75 seconds shows "1 : 15", and 3725 seconds shows "1
                // : 2 : 5"; Hours is only the hours component, so whole days are not shown.
                if (elapsedTime.Hours == 0)
                {
                    timerText = $"{elapsedTime.Minutes} : {elapsedTime.Seconds}";
                }
                else
                {
                    timerText = $"{elapsedTime.Hours} : {elapsedTime.Minutes} : {elapsedTime.Seconds}";
                }

                _txtTime.Text = timerText;
            });
        }

        private void ShowMicrophoneAsDeactivated()
        {
            _toggleMicButton?.SetBackgroundResource(Resource.Drawable.mic_off);
        }

        private void ShowMicrophoneAsActivated()
        {
            _toggleMicButton?.SetBackgroundResource(Resource.Drawable.mic_on);
        }

        private void ShowVideoAsDeactivated()
        {
            _toggleCameraButton?.SetBackgroundResource(Resource.Drawable.video_off);
        }

        private void ShowVideoAsActivated()
        {
            _toggleCameraButton?.SetBackgroundResource(Resource.Drawable.video_on);
        }

        private bool ShouldShowVideoMuteButton()
        {
            return _videoCallService.CallType == CallType.Video;
        }

        private void ShowVideoMuteButton()
        {
            _toggleCameraButton.Visibility = ViewStates.Visible;
        }

        private void HideVideoMuteButton()
        {
            _toggleCameraButton.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// The level argument is not used; the alert always shows the same localized text.
        /// </summary>
        private void ShowBatteryLowAlert(int batteryLevel)
        {
            _videoCallLogger.Message("Show battery low alert");
            _dialogService.ShowDialogBox(
                _videoCallAdapter.GetLocalizedString("RemoteFitting_BatteryLow_Title"),
                _videoCallAdapter.GetLocalizedString("RemoteFitting_BatteryLow_Message"),
                _videoCallAdapter.GetLocalizedString("Ok"),
                "",
                null);
        }

        private void ShowInternetConnectionAlert(ConnectivityState connectivityState)
        {
            // An unavailable state shows the alert; an available state closes the current dialog
            // box; any other state does nothing.
            if (ConnectivityState.Unvailable == connectivityState)
            {
                _videoCallLogger.Message("Show internet connection alert");
                _dialogService.ShowDialogBox(
                _videoCallAdapter.GetLocalizedString("RemoteFitting_InternetConnection_Title"),
                _videoCallAdapter.GetLocalizedString("RemoteFitting_InternetConnection_Message"),
                _videoCallAdapter.GetLocalizedString("Ok"),
                "",
                null);
            }
            else if (ConnectivityState.Available == connectivityState)
            {
                _dialogService.CloseDialogBox();
            }
        }

        private bool IsInternetConnectionAlertShown()
        {
            bool isDialogBoxShown = _dialogService.IsDialogBoxShown();
            bool isInternetConnected = _connectivityManager.IsInternetConnected();
            // It does not check which dialog is open; for example, a battery alert shown while
            // offline also counts as true.
            return isDialogBoxShown && !isInternetConnected;
        }

        private void OnBleConnectionStateChanged(BleConnectionState bleConnectionState, Side side)
        {
            // Like the initial seeding, a connected side triggers an asynchronous battery query
            // before the icon changes.
            SetBleStatusIcon(bleConnectionState, side).FireAndForgetSafeAsync();
        }

        private void OnHiBatteryLevelChanged(HiBatteryLevel hiBatteryLevel, Side side)
        {
            SetBatteryStatusIcons(hiBatteryLevel, side);
        }
    }
}
