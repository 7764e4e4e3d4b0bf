/*
 * Drives the incoming call screen. The constructor reads the current VoIP model to show the caller
 * and an audio or video message, starts the ringtone and vibration, and arms a 60-second timeout.
 * Accept, decline, the timeout and the service's call-ended event all stop the ringing and detach
 * the call-ended handler through Close. Accept then replaces this screen with the video call view
 * model. Decline and the timeout report a user-ended call to the video call component. The
 * conference join starts when this view model is navigated to, while the screen is still ringing.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Xamarin.Forms;
using VideoCall.Services;
using VideoCall.Enums;
using VideoCall.Resources;

namespace VideoCall.ViewModels
{
    public class CallForegroundViewModel : PropertyChangedHandlerBase, INavigateable
    {
        const string ringtoneFileName = "ringtone";
        const string ringtoneFileType = "wav";

        private string _fitterName;
        public string FitterName
        {
            get { return _fitterName; }
            set { SetValue(ref _fitterName, value); }
        }

        private bool isRinging;

        private string _callInfoStr;
        public string CallInfoStr
        {
            get { return _callInfoStr; }
            set { SetValue(ref _callInfoStr, value); }
        }

        private string _fitterImageUri;
        public string FitterImageUri
        {
            get { return _fitterImageUri; }
            set { SetValue(ref _fitterImageUri, value); }
        }

        private ICommand _acceptCommand;
        public ICommand AcceptCommand
        {
            get { return _acceptCommand; }
            set { SetValue(ref _acceptCommand, value); }
        }

        private string _acceptTitle;
        public string AcceptTitle
        {
            get { return _acceptTitle; }
            set { SetValue(ref _acceptTitle, value); }
        }

        private ICommand _declineCommand;
        public ICommand DeclineCommand
        {
            get { return _declineCommand; }
            set { SetValue(ref _declineCommand, value); }
        }

        private string _declineTitle;
        public string DeclineTitle
        {
            get { return _declineTitle; }
            set { SetValue(ref _declineTitle, value); }
        }

        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IVoIPCallService _voipCallService;
        private readonly IRingtoneService _ringtoneService;
        private readonly IVibrationService _vibrationService;
        private readonly IVideoCallComponent _videoCallComponent;
        
        /// <summary>
        /// Cancelling this source stops the pending timeout from acting. StopTimer replaces the
        /// source with a fresh one.
        /// </summary>
        private CancellationTokenSource _timerCancelation;
        private Stopwatch _stopWatch;
        private int _elapsedSeconds;

        public CallForegroundViewModel(INavigationService<PropertyChangedHandlerBase> navigationService, ICommandFactoryService commandFactoryService, IVoIPCallService voipCallService, IVibrationService vibrationService, IRingtoneService ringtoneService, IVideoCallComponent videoCallComponent)
        {
            _navigationService = navigationService;
            _commandFactoryService = commandFactoryService;
            _voipCallService = voipCallService;
            _ringtoneService = ringtoneService;
            _vibrationService = vibrationService;
            _videoCallComponent = videoCallComponent;

            _timerCancelation = new CancellationTokenSource();

            InitAcceptCommand();
            InitDeclineCommand();
            InitFitterInfo();
            // If the VoIP model is invalid, InitCallInfo returns early and nothing rings, but the
            // timer below still starts.
            InitCallInfo();

            StartTimer();

            RegisterVoIPCallEndEvent();
        }

        private void RegisterVoIPCallEndEvent()
        {
            // Removing the handler first means it is never attached twice. Removing a handler that
            // is not attached has no effect.
            UnRegisterVoIPCallEndEvent();
            _voipCallService.OnCallEnded += VoipCallEnded;
        }

        private void UnRegisterVoIPCallEndEvent()
        {
            _voipCallService.OnCallEnded -= VoipCallEnded;
        }

        /// <summary>
        /// Runs only while the handler is attached, that is before accept, decline or the timeout
        /// have run Close. It cancels the timeout and stops the ringing, but does not call
        /// ProcessEndCallByUser.
        /// </summary>
        private void VoipCallEnded(object sender, System.EventArgs arg)
        {
            StopTimer();
            Close();
            Log.Message("Call Ended");
        }

        private void StartTimer()
        {
            _stopWatch = Stopwatch.StartNew();
            // The source is copied into a local because StopTimer swaps the field. The callback
            // must check the source that was current when the timer was armed.
            var cts = _timerCancelation;
            // Device.StartTimer repeats while the callback returns true. Both paths here return
            // false, so the callback fires once, 60 seconds after construction.
            Device.StartTimer(TimeSpan.FromSeconds(60), () =>
            {
                if (cts.IsCancellationRequested)
                {
                    return false;
                }

                // The call went unanswered for 60 seconds. It is ended as if the user hung up, and
                // then the ringing stops.
                _videoCallComponent.ProcessEndCallByUser();
                Close();
                return false;
            });
        }

        private void StopTimer()
        {
            // Interlocked.Exchange installs a fresh source and returns the old one in a single
            // atomic step. Cancelling the old source makes an already armed timer callback return
            // without ending the call.
            var cts = System.Threading.Interlocked.Exchange(ref _timerCancelation, new CancellationTokenSource());
            cts.Cancel();
        }

        private void InitCallInfo()
        {
            // Starts empty. A call type other than AUDIO or VIDEO leaves it empty, and the phone
            // still rings.
            CallInfoStr = "";

            var voipModel = _voipCallService.GetVoIPModel();
            if (!voipModel.IsValid)
            {
                Log.Error("Could not find Voip model");
                return;
            }

            switch (voipModel.Object.CallType)
            {
                case VoipCallType.AUDIO:
                    CallInfoStr += AppResources.CallPushMessage;
                    break;

                case VoipCallType.VIDEO:
                    CallInfoStr += AppResources.VideoCallPushMessage;
                    break;
            }

            _ringtoneService.PlayRingtone(ringtoneFileName, ringtoneFileType);
            _vibrationService.StartVibration();
            isRinging = true;
        }
        private void InitFitterInfo()
        {
            var voipModel = _voipCallService.GetVoIPModel();
            if (!voipModel.IsValid)
            {
                Log.Error("Could not find Voip model");
                return;
            }

            var voip = voipModel.Object;

            // The application name is used when the caller name is null. An empty caller name is
            // still used as it is.
            FitterName = AppData.ApplicationName.ToString();
            if (voip.ZENTANIXName != null)
            {
                FitterName = voip.ZENTANIXName;
            }
                
            FitterImageUri = voip.ImageUrl;
        }

        /// <summary>
        /// Also copies Elapsed.Seconds into _elapsedSeconds and stops the stopwatch. _stopWatch
        /// must already exist, and the constructor's StartTimer call ensures that.
        /// </summary>
        private void StopVibrationAndRingtone()
        {
            _ringtoneService.StopRingtone();
            _vibrationService.StopVibration();
            _elapsedSeconds = _stopWatch.Elapsed.Seconds;
            _stopWatch.Stop();
            isRinging = false;
        }

        private void InitAcceptCommand()
        {
            AcceptCommand = _commandFactoryService.Create(delegate ()
            {
                // The timeout is cancelled first so it cannot end the call after it has been
                // accepted.
                StopTimer();

                Close();
                TrackCallAcceptedRejected(true);
                Log.Message("Call is accepted");
                // The ringing screen is left through BackModal before the video call view model is
                // shown modally.
                _navigationService.BackModal();

                var viewModel = Locator.Current.CreateInstance<IceLinkVideoCallViewModel>();
                _navigationService.NavigateModal(viewModel);
            });
            AcceptTitle = AppResources.TitleAccept;
        }

        private void InitDeclineCommand()
        {
            DeclineCommand = _commandFactoryService.Create(delegate ()
            {
                StopTimer();
                
                Close();
                TrackCallAcceptedRejected(false);
                Log.Message("Call is declined");
                _videoCallComponent.ProcessEndCallByUser();
            });
            DeclineTitle = AppResources.TitleDecline;
        }

        /// <summary>
        /// Accept, decline, the timeout and call-ended all share this path. Unsubscribing here
        /// means the call-ended handler cannot run Close a second time.
        /// </summary>
        private void Close()
        {
            StopVibrationAndRingtone();

            UnRegisterVoIPCallEndEvent();
        }

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            InitVoipCall();
        }

        /// <summary>
        /// Starts joining the conference with values from the VoIP model. The join is not awaited,
        /// so navigation carries on while it proceeds.
        /// </summary>
        private void InitVoipCall()
        {
            var voipModel = _voipCallService.GetVoIPModel();
            if (!voipModel)
            {
                return;
            }

            var voip = voipModel.Object;

            // IceServers is copied into an array and IsVideoCall is derived from CallType. The
            // list must be non-null for ToArray to succeed.
            _videoCallComponent.JoinConferenceAsync(new Models.ConferenceArgs
            {
                SessionId = voip.SessionId,
                WebsyncUrl = voip.WebsyncUrl,
                DomainKey = voip.DomainKey,
                DomainName = voip.DomainName,
                IceServers = voip.IceServers.ToArray(),
                IsVideoCall = voip.IsVideoCall()
            });
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }

        void TrackCallAcceptedRejected(bool isCallAccepted)
        {
        }
    }
}
