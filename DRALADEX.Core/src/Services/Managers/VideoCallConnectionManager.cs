/*
 * RegisterForVideoCallEvents attaches the battery and connectivity alert handlers and hooks the
 * call-ended event. It then copies the ZENTANIX name and image link from the audiologist
 * repository into the current VoIP model. When the call ends, OnVideoCallEnded detaches both alert
 * handlers again. Alerts are raised without awaiting them, so the handlers return at once.
 */
using IAlertService = DRALADEX.Core.ViewModels.Widgets.IAlertService;
using System;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Manager;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Localization;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.ViewModels.Widgets;
using VideoCall.Services;
using Component.Contracts;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// Shows low-battery and lost-internet alerts during a video call and fills in ZENTANIX details on
    /// the VoIP model. The alert handlers stay attached until the call-ended event fires.
    /// </summary>
    public class VideoCallConnectionManager : IVideoCallConnectionManager
    {
        readonly IAlertService _alertService;
        readonly IAudiologistRepository _audiologistRepository;
        readonly IBatteryStatusService _batteryStatusService;
        readonly IConnectivityManager _connectivityManager;
        readonly ITextService _textService;
        readonly IVoIPCallService _voipCallService;

        public VideoCallConnectionManager(IBatteryStatusService batteryStatusService,
                                          IConnectivityManager connectivityManager,
                                          IAlertService alertService,
                                          IVoIPCallService voipCallService,
                                          IAudiologistRepository audiologistRepository,
                                          ITextService textService)
        {
            _batteryStatusService = batteryStatusService;
            _connectivityManager = connectivityManager;
            _voipCallService = voipCallService;
            _audiologistRepository = audiologistRepository;
            _alertService = alertService;
            _textService = textService;
        }

        public async Task RegisterForVideoCallEvents()
        {
            RegisterForErrorHandlingEvents();
            // Removing before adding keeps this instance to a single OnCallEnded subscription when
            // the method is called more than once.
            _voipCallService.OnCallEnded -= OnVideoCallEnded;
            _voipCallService.OnCallEnded += OnVideoCallEnded;
            // This runs after the handlers are attached, so alerts can already appear while the
            // repository is being read.
            await SetZentanixDetailsToVideoCall();
        }

        void RegisterForErrorHandlingEvents()
        {
            // Both handlers are method groups of this instance, and OnVideoCallEnded passes the
            // same ones to the matching unregister calls.
            RegisterOrUnregisterForBatteryStatus(true);
            RegisterOrUnregisterForInternetState(true);
        }

        void RegisterOrUnregisterForBatteryStatus(bool register)
        {
            if (register)
            {
                _batteryStatusService.RegisterForLevelChange(ShowBatteryLowAlert);
            }
            else
            {
                _batteryStatusService.UnregisterFromLevelChange(ShowBatteryLowAlert);
            }
        }

        void RegisterOrUnregisterForInternetState(bool register)
        {
            if (register)
            {
                _connectivityManager.RegisterForStateChange(ShowInternetConnectionAlert);
            }
            else
            {
                _connectivityManager.UnregisterFromStateChange(ShowInternetConnectionAlert);
            }
        }

        /// <summary>
        /// Only the alert handlers are detached here; OnVideoCallEnded stays attached, and the
        /// removal in RegisterForVideoCallEvents stops a later registration from adding it twice.
        /// </summary>
        void OnVideoCallEnded(object sender, EventArgs e)
        {
            RegisterOrUnregisterForInternetState(false);
            RegisterOrUnregisterForBatteryStatus(false);
        }

        public async Task SetZentanixDetailsToVideoCall()
        {
            // Throws if GetAsync returns null. Only a null zentanixInformation is handled.
            var zentanix = (await _audiologistRepository.GetAsync()).zentanixInformation;
            if (zentanix != null)
            {
                var voip = _voipCallService.GetVoIPModel();
                // When there is no valid model, the ZENTANIX details are dropped without any
                // message.
                if(voip.IsValid)
                {
                    var voipObject = voip.Object;
                    // CallForegroundViewModel later reads these two fields for the caller's name
                    // and picture.
                    voipObject.ZENTANIXName = zentanix.ZentanixName;
                    voipObject.ImageUrl = zentanix.ImageLink;
                }
            }
        }

        /// <summary>
        /// The alert appears for every level change the service reports, whatever the level passed
        /// in.
        /// </summary>
        void ShowBatteryLowAlert(int batteryLevel)
        {
            _alertService.CreateAlert(_textService.UpdateText(AppResources.RemoteFitting_BatteryLow_Message),
                                     _textService.UpdateText(AppResources.RemoteFitting_BatteryLow_Title), _textService.UpdateText(AppResources.Ok), _textService.UpdateText(AppResources.Cancel));
        }

        void ShowInternetConnectionAlert(ConnectivityState connectivityState)
        {
            // Other connectivity states are ignored, so getting the connection back shows nothing.
            if (ConnectivityState.NoInternetConnected == connectivityState)
            {
                _alertService.CreateAlert(_textService.UpdateText(AppResources.RemoteFitting_InternetConnection_Message),
                                         _textService.UpdateText(AppResources.HttpErrorMessages_ShowNoInternetConnection_Title), _textService.UpdateText(AppResources.Ok), _textService.UpdateText(AppResources.Cancel));
            }
        }
    }
}
