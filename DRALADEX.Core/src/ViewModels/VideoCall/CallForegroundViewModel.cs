/*
 * Backs the incoming-call screen. On construction it reads the caller's name, picture and call
 * type from the VoIP model, starts the ringtone and vibration, arms a 60-second unanswered-call
 * timer and listens for the call-ended event. Accepting, declining, the call-ended event and the
 * timer all pass through StopTimer or Close, which silence the ringing and detach the handler so
 * one path does not repeat another's work. Accepting replaces this modal with a new
 * IceLinkVideoCallViewModel; declining and the timeout end the call through the video call
 * component. Navigating to the screen joins the conference the VoIP model describes.
 */
using System.Diagnostics;
using System.Threading;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using VideoCall.Enums;
using VideoCall.Models;
using VideoCall.Resources;
using VideoCall.Services;
using VideoCall.ViewModels;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels.VideoCall
{
    public class CallForegroundViewModel : PropertyChangedHandlerBase, INavigateable
    {
        const string RingtoneFileName = "ringtone";
        const string RingtoneFileType = "wav";

        readonly ICommandFactoryService _commandFactoryService;
        readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        readonly IRingtoneService _ringtoneService;
        readonly IVibrationService _vibrationService;
        readonly IVideoCallComponent _videoCallComponent;
        readonly IVoIPCallService _voipCallService;

        ICommand _acceptCommand;
        string _acceptTitle;
        string _callInfoStr;
        ICommand _declineCommand;
        string _declineTitle;
        string _fitterImageUri;
        string _fitterName;
        Stopwatch _stopWatch;
        /// <summary>
        /// Each armed timer captures the source held here when it starts; StopTimer cancels that
        /// source and leaves a fresh one for any later StartTimer.
        /// </summary>
        CancellationTokenSource _timerCancelation;

        public CallForegroundViewModel(INavigationService<PropertyChangedHandlerBase> navigationService, ICommandFactoryService commandFactoryService, IVoIPCallService voipCallService,
            IVibrationService vibrationService, IRingtoneService ringtoneService, IVideoCallComponent videoCallComponent)
        {
            _navigationService = navigationService;
            _commandFactoryService = commandFactoryService;
            _voipCallService = voipCallService;
            _ringtoneService = ringtoneService;
            _vibrationService = vibrationService;
            _videoCallComponent = videoCallComponent;

            // The source is created before StartTimer runs, because StartTimer captures it.
            _timerCancelation = new CancellationTokenSource();

            InitAcceptCommand();
            InitDeclineCommand();
            InitFitterInfo();
            InitCallInfo();

            StartTimer();
            RegisterVoIpCallEndEvent();
        }

        public string FitterName
        {
            get { return _fitterName; }
            set { SetValue(ref _fitterName, value); }
        }

        public string CallInfoStr
        {
            get { return _callInfoStr; }
            set { SetValue(ref _callInfoStr, value); }
        }

        public string FitterImageUri
        {
            get { return _fitterImageUri; }
            set { SetValue(ref _fitterImageUri, value); }
        }

        public ICommand AcceptCommand
        {
            get { return _acceptCommand; }
            set { SetValue(ref _acceptCommand, value); }
        }

        public string AcceptTitle
        {
            get { return _acceptTitle; }
            set { SetValue(ref _acceptTitle, value); }
        }

        public ICommand DeclineCommand
        {
            get { return _declineCommand; }
            set { SetValue(ref _declineCommand, value); }
        }

        public string DeclineTitle
        {
            get { return _declineTitle; }
            set { SetValue(ref _declineTitle, value); }
        }

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            InitVoipCall();
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }

        void RegisterVoIpCallEndEvent()
        {
            // Removing the handler first keeps a single subscription if this is called again.
            UnRegisterVoIpCallEndEvent();
            _voipCallService.OnCallEnded += VoipCallEnded;
        }

        void UnRegisterVoIpCallEndEvent()
        {
            _voipCallService.OnCallEnded -= VoipCallEnded;
        }

        void VoipCallEnded(object sender, System.EventArgs arg)
        {
            // Cancels the pending timeout so it cannot end the call again after this event.
            StopTimer();
            Close();

            Log.Message("Call Ended");
        }

        void StartTimer()
        {
            _stopWatch = Stopwatch.StartNew();

            CancellationTokenSource cts = _timerCancelation;
            // This is a one-shot timer: the callback returns false in both branches, so it fires
            // at most once, 60 seconds after construction.
            Device.StartTimer(System.TimeSpan.FromSeconds(60), () =>
            {
                // The source is cancelled when accept, decline or the call-ended event has already
                // run StopTimer, and in that case the call is left alone.
                if (cts.IsCancellationRequested)
                {
                    return false;
                }
                
                // No answer arrived within 60 seconds, so the call is ended through the same
                // component call that the decline command makes.
                _videoCallComponent.ProcessEndCallByUser();
                Close();
                return false;
            });
        }

        void StopTimer()
        {
            // The new source is swapped in before the old one is cancelled, so the source the
            // timer captured is the one cancelled and the field never holds a cancelled source.
            // The exchange is atomic if two paths stop the timer at once.
            CancellationTokenSource cts = Interlocked.Exchange(ref _timerCancelation, new CancellationTokenSource());
            cts.Cancel();
        }

        void InitCallInfo()
        {
            // The text is reset before appending, so it holds exactly one message; a call type
            // other than video or audio leaves it empty.
            CallInfoStr = "";

            Foundation.Core.BusinessLayer.Utilities.Maybe<VoIP> voipModel = _voipCallService.GetVoIPModel();
            // Without a model the method returns before the ringtone and vibration start, so the
            // screen stays silent.
            if (!voipModel.IsValid)
            {
                Log.Error("Could not find Voip model");
                return;
            }

            switch (voipModel.Object.CallType)
            {
                case VoipCallType.VideoCall:
                    CallInfoStr += AppResources.VideoCallPushMessage;
                    break;
                case VoipCallType.AudioCall:
                    CallInfoStr += AppResources.CallPushMessage;
                    break;
            }

            _ringtoneService.PlayRingtone(RingtoneFileName, RingtoneFileType);
            _vibrationService.StartVibration();
        }

        void InitFitterInfo()
        {
            Foundation.Core.BusinessLayer.Utilities.Maybe<VoIP> voipModel = _voipCallService.GetVoIPModel();
            if (!voipModel.IsValid)
            {
                Log.Error("Could not find Voip model");
                return;
            }

            VoIP voIP = voipModel.Object;

            // The application name is the fallback caller name when the VoIP model carries no ZENTANIX
            // name.
            FitterName = AppData.ApplicationName.ToString();
            if (voIP.ZENTANIXName != null)
            {
                FitterName = voIP.ZENTANIXName;
            }
            FitterImageUri = voIP.ImageUrl;
        }

        void StopVibrationAndRingtone()
        {
            _ringtoneService.StopRingtone();
            _vibrationService.StopVibration();
            // The stopwatch created in StartTimer is stopped here, so Close needs StartTimer to
            // have run first; the constructor keeps that order.
            _stopWatch.Stop();
        }

        void InitAcceptCommand()
        {
            AcceptCommand = _commandFactoryService.Create(() =>
            {
                //Prevent calling accept and decline Commands 
                StopTimer();
                Close();

                Log.Message("Call is accepted");
                // Leaves this incoming-call modal before opening the call screen modal.
                _navigationService.BackModal();
                // A new view model is created through the service locator for each accepted call.
                IceLinkVideoCallViewModel viewModel = Locator.Current.CreateInstance<IceLinkVideoCallViewModel>();
                _navigationService.NavigateModal(viewModel);
            });
            AcceptTitle = AppResources.TitleAccept;
        }

        void InitDeclineCommand()
        {
            DeclineCommand = _commandFactoryService.Create(() =>
            {
                //Prevent calling accept and decline Commands 
                StopTimer();
                Close();

                Log.Message("Call is declined");
                // Close has already detached the call-ended handler, so an end event raised by
                // this call does not reach VoipCallEnded here.
                _videoCallComponent.ProcessEndCallByUser();
            });
            DeclineTitle = AppResources.TitleDecline;
        }

        void Close()
        {
            StopVibrationAndRingtone();
            // Detaching here also stops a later call-ended event from closing this screen a second
            // time after accept or decline.
            UnRegisterVoIpCallEndEvent();
        }

        void InitVoipCall()
        {
            Foundation.Core.BusinessLayer.Utilities.Maybe<VoIP> voipModel = _voipCallService.GetVoIPModel();
            // Without a model no conference is joined, and the pending timeout still ends the call
            // after 60 seconds.
            if (!voipModel)
            {
                return;
            }

            VoIP voipChatModelObject = voipModel.Object;

            var args = new ConferenceArgs
            {
                SessionId = voipChatModelObject.SessionId,
                WebsyncUrl = voipChatModelObject.WebsyncUrl,
                DomainKey = voipChatModelObject.DomainKey,
                DomainName = voipChatModelObject.DomainName,
                IceServers = voipChatModelObject.IceServers.ToArray(),
                IsVideoCall = voipChatModelObject.IsVideoCall()
            };
            // The join is not awaited, so NavigatedTo returns before it completes.
            _videoCallComponent.JoinConferenceAsync(args);
        }
    }
}
