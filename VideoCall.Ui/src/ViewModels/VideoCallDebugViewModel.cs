/*
 * Debug screen for calls. ConnectCommand simulates an incoming video call from the entered text.
 * GetCommand fetches the VoIP configuration from the backend, stores it in the call service and
 * shows it as text. VideoCallOngoingFlag reads the video call component's in-process state and
 * writes back to it.
 */
using System;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using VideoCall.Enums;
using VideoCall.Services;

namespace VideoCall.Ui.ViewModels
{
    public class VideoCallDebugViewModel: PropertyChangedHandlerBase
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IVoIPCallService _voIpCallService;
        private readonly IVideoCallComponent _videoCallComponent;
        
        private string _entryText;
        private string _getVideoCallConfigurationsText;
        private bool _videoCallOngoingFlag;
        private ICommand _connectCommand;
        private ICommand _getCommand;

        public string EntryText
        {
            get { return _entryText; }
            set { SetValue (ref _entryText, value); }
        }

        public string GetVideoCallConfigurationsText
        {
            get{ return _getVideoCallConfigurationsText; }
            set{ SetValue(ref _getVideoCallConfigurationsText, value); }
        }

        public bool VideoCallOngoingFlag
        {
			// The getter reads the component, not the backing field. The setter updates the
			// component first and then hands the value to SetValue, so the field only mirrors the
			// last value set here.
			get { return _videoCallComponent.IsVideoCallInProcess; }
			set
			{
				_videoCallComponent.IsVideoCallInProcess = value;
			    SetValue(ref _videoCallOngoingFlag, value);
			}
        }

        public ICommand ConnectCommand
        {
            get { return _connectCommand; }
            set { SetValue(ref _connectCommand, value); }
        }

        public ICommand GetCommand
        {
            get { return _getCommand; }
            set { SetValue(ref _getCommand, value); }
        }

        public VideoCallDebugViewModel(ICommandFactoryService commandFactoryService, IVoIPCallService voIpCallService, IVideoCallComponent videoCallComponent)
        {
            _commandFactoryService = commandFactoryService;
            _voIpCallService = voIpCallService;
            _videoCallComponent = videoCallComponent;
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            ConnectCommand = _commandFactoryService.Create(OnConnectButtonClicked);
            GetCommand = _commandFactoryService.Create(OnGetConfigurationsButtonClicked);
        }

        private void OnConnectButtonClicked()
        {
			// MockReceivedCall is called on the concrete VoIPCallService type, so this relies on
			// the injected service being that class; EntryText goes through as entered, with the
			// call type fixed to VIDEO.
			var mockVoIPCallService = _voIpCallService as VoIPCallService;
			mockVoIPCallService.MockReceivedCall(EntryText, VoipCallType.VIDEO);
        }

        private async void OnGetConfigurationsButtonClicked()
        {
            // The origin value marks this page as the requester. A null result leaves both the
            // stored model and the shown text as they were.
            var model = await _voIpCallService.GetVoipConfigurationFromBackend(VoipCallOrigin.VideoCallDebugPage);
            if (model != null)
            {
                _voIpCallService.SetVoIPModel(model);
                // The model is stored in the service before its ToString text is shown.
                GetVideoCallConfigurationsText = model.ToString();
            }
        }

    }
}
