/*
 * Holds the current call configuration and turns an incoming push into a ready call. A payload is
 * parsed into the model, and its request and correlation ids are added as HTTP headers. Connection
 * settings are then fetched from the backend and merged in, and ShowIncomingVoIPEvent subscribers
 * are notified. The mock methods build the model locally and raise the same event, and IsVideoCall
 * and IsAudioCall read whatever model is current.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.HttpManager;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Utilities;
using VideoCall.Enums;
using VideoCall.Models;
using VideoCall.Utilities;

namespace VideoCall.Services
{
    public class VoIPCallService : IVoIPCallService
    {
        readonly IHttpManager _httpManager;
        readonly VideoCallUtilities _utilities;
        readonly ISerializationService _serializationService;
        public event EventHandler<Models.VoIP> ShowIncomingVoIPEvent;
        public event EventHandler OnConnectionLost;
        public event EventHandler OnCallEnded;

        /// <summary>
        /// The single mutable call model that every method reads and writes; it stays null until a
        /// payload, a mock or SetVoIPModel fills it.
        /// </summary>
        Models.VoIP VoIPModel { get; set; }
        /// <summary>
        /// Set on each constructor run, so it refers to the most recently built service.
        /// </summary>
        public static VoIPCallService Instance { get; set; }

        public VoIPCallService(ISerializationService serializationService, IHttpManager httpManager, VideoCallUtilities utilities)
        {
            _serializationService = serializationService;
            _httpManager = httpManager;
            _utilities = utilities;
            Instance = this;
        }


        /// <summary>
        /// Replaces the model with the parsed payload. On any exception it logs, clears the model
        /// to null and returns false; true means only that no exception was thrown.
        /// </summary>
        public bool LoadVOIPModelFromPayload(string payload)
        {
            try
            {
                VoIPModel = _serializationService.DeserializeJsonString<Models.VoIP>(payload);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                VoIPModel = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Wraps the current model in a Maybe that is invalid when no model is loaded, so callers
        /// check validity instead of testing for null.
        /// </summary>
        public Maybe<Models.VoIP> GetVoIPModel()
        {
            if (VoIPModel == null)
            {
                return new MaybeBuilder<Models.VoIP>()
                    .WithIsValid(false)
                    .Build();
            }

            return new MaybeBuilder<Models.VoIP>()
                .WithIsValid(true)
                .WithWrappedObject(VoIPModel)
                .Build();
        }

        /// <summary>
        /// Received the incoming voip push. 
        /// </summary>
        /// <param name="pushPayload">Push payload.</param>
        public async Task ReceivedIncomingVoIPAsync(string pushPayload, bool shouldShowIncomingView = true)
        {
            // A failed parse leaves the model null, so both header steps below are skipped, but
            // the backend fetch still runs.
            var payloadLoaded = LoadVOIPModelFromPayload(pushPayload);
            if (VoIPModel != null && VoIPModel.RequestId != null)
            {
                // The id goes into the HTTP manager's headers before the configuration request
                // below is sent.
                var requestIdArgs = new ChangeHeaderArgs("request-id", VoIPModel.RequestId);
                _httpManager.AddToHeader(requestIdArgs);
                Log.Message("Adding video call request id ( " + VoIPModel.RequestId + " ) to request headers");
            }

            if (VoIPModel != null && VoIPModel.CorrelationContext != null)
            {
                var requestIdArgs = new ChangeHeaderArgs("Correlation-Context", VoIPModel.CorrelationContext);
                _httpManager.AddToHeader(requestIdArgs);
                Log.Message("Adding video call correlation id ( " + VoIPModel.CorrelationContext + " ) to request headers");
            }

            // A null result ends the method with no event raised, and the model keeps whatever the
            // payload produced, which may be null.
            var backendSelection = await GetVoipConfigurationFromBackend();
            if (backendSelection == null)
            {
                Log.Error("Error while fetching voip configuration");
                return;
            }

            // Needed because TakeVoipConfiguration writes into the existing model and would fail
            // on null, which is the state after a failed parse.
            if (VoIPModel == null)
            {
                VoIPModel = new VoIP();
            }

            // These fields come from the push, not the backend. Copying them onto the fetched
            // object first means TakeVoipConfiguration writes the push's CallType and SessionId
            // back, while the connection fields come from the backend. Origin is set here, but
            // TakeVoipConfiguration does not copy it.
            backendSelection.CallType = VoIPModel.CallType;
            backendSelection.SessionId = VoIPModel.SessionId;
            backendSelection.Origin = VoIPModel.Origin;

            TakeVoipConfiguration(backendSelection);
            Log.Message("Payload Loaded : " + payloadLoaded + " Show Incomming View : " + shouldShowIncomingView);
            // The event fires only when the payload parsed and the caller asked for the view;
            // either being false still leaves the merged model in place.
            if (payloadLoaded && shouldShowIncomingView)
            {
                OnIncomingReceived(VoIPModel);
            }
        }

        public async Task<Models.VoIP> GetVoipConfigurationFromBackend(VoipCallOrigin origin = VoipCallOrigin.Torronix)
        {
            // The endpoint is appended directly to the base URL with no separator added, so any
            // slash must come from one of them.
            var urlToUse = new StringBuilder(_utilities.BaseUrl).Append(_utilities.VideoCallEndpoint);

            var args = new GetModelArgsBuilder<Models.VoIP>()
                .WithUrl(urlToUse.ToString())
                .WithAuthenticationToken(new AuthenticationToken(_utilities.AuthenticationToken))
                .WithContentType("application/json-patch+json")
                .WithTimeout(60000)
                .Build();
            // Returns the response's Model as is; ReceivedIncomingVoIPAsync treats null as a
            // failed fetch.
            var voipConfiguration = (await _httpManager.GetModelAsync<Models.VoIP>(args)).Model;
            Log.Message("Received voip configuration from backend, " + voipConfiguration);
            return voipConfiguration;
        }

        public void SetVoIPModel(Models.VoIP voipConfiguration)
        {
            VoIPModel = voipConfiguration;
        }

        /// <summary>
        /// Mocks the video call. Needed in emulator only
        /// </summary>
        public void MockVideo(string sessionId = null)
        {
            // Builds a local configuration with one TURN and one STUN entry instead of asking the
            // backend.
            var iceServerCollection = new List<IcelinkTurnServer> {
            new IcelinkTurnServer {
                Url = "turn:turn.icelink.fm:443",
                Username = "test",
                Password = "<TURN_PASSWORD>"
            },
            new IcelinkTurnServer {
                Url = "stun:turn.icelink.fm:3478",
                Username = null,
                Password = null
            }
        };
            var voipConfiguration = new Models.VoIP
            {
                WebsyncUrl = "https://v4.websync.fm/websync.ashx",
                DomainName = "video-test.example",
                DomainKey = "<WEBSYNC_DOMAIN_KEY>",
                SessionId = sessionId,
                ZENTANIXName = "Test",
                CallType = VoipCallType.VIDEO,
                IceServers = iceServerCollection
            };

            // Created first because TakeVoipConfiguration needs a non-null model to write into.
            if (VoIPModel == null)
            {
                VoIPModel = new Models.VoIP();
            }

            TakeVoipConfiguration(voipConfiguration);
            // Called without arguments, so it keeps the session id just copied and sets the call
            // type to VIDEO.
            MockReceivedCall();
        }

        /// <summary>
        /// Same as MockVideo, except the call type is AUDIO and is passed on so the event carries
        /// an audio call.
        /// </summary>
        public void MockAudio(string sessionId = null)
        {
            var iceServerCollection = new List<IcelinkTurnServer> {
            new IcelinkTurnServer {
                Url = "turn:turn.icelink.fm:443",
                Username = "test",
                Password = "<TURN_PASSWORD>"
            },
            new IcelinkTurnServer {
                Url = "stun:turn.icelink.fm:3478",
                Username = null,
                Password = null
            }
        };
            var voipConfiguration = new Models.VoIP
            {
                WebsyncUrl = "https://v4.websync.fm/websync.ashx",
                DomainName = "video-test.example",
                DomainKey = "<WEBSYNC_DOMAIN_KEY>",
                SessionId = sessionId,
                ZENTANIXName = "Test",
                CallType = VoipCallType.AUDIO,
                IceServers = iceServerCollection
            };

            if (VoIPModel == null)
            {
                VoIPModel = new Models.VoIP();
            }

            TakeVoipConfiguration(voipConfiguration);
            MockReceivedCall(null, VoipCallType.AUDIO);
        }

        /// <summary>
        /// Raises the incoming-call event for the current model. It overrides the session id only
        /// when one is given and always overrides the call type.
        /// </summary>
        public void MockReceivedCall(string sessionId = null, VoipCallType callType = VoipCallType.VIDEO)
        {
            // With no model it falls back to MockVideo, which builds one and calls back here with
            // defaults, so a requested AUDIO type is dropped on this path. Example:
            // MockReceivedCall("s1", AUDIO) on an empty service ends with SessionId s1 and
            // CallType VIDEO.
            if (VoIPModel == null)
            {
                MockVideo(sessionId);
                return;
            }

            if (sessionId != null)
            {
                VoIPModel.SessionId = sessionId;
            }

            VoIPModel.CallType = callType;
            OnIncomingReceived(VoIPModel);
        }

        /// <summary>
        /// Requires VoIPModel to be non-null; copies only connection fields, leaving ZENTANIXName,
        /// Origin and tracing ids untouched.
        /// </summary>
        public void TakeVoipConfiguration(Models.VoIP voipConfiguration)
        {
            VoIPModel.WebsyncUrl = voipConfiguration.WebsyncUrl;
            VoIPModel.DomainName = voipConfiguration.DomainName;
            VoIPModel.DomainKey = voipConfiguration.DomainKey;
            VoIPModel.SessionId = voipConfiguration.SessionId;
            VoIPModel.IceServers = voipConfiguration.IceServers;
            VoIPModel.CallType = voipConfiguration.CallType;
        }

        /// <summary>
        /// Both checks return false when no model is loaded.
        /// </summary>
        public bool IsVideoCall()
        {
            return VoIPModel != null && VoIPModel.CallType == VoipCallType.VIDEO;
        }

        public bool IsAudioCall()
        {
            return VoIPModel != null && VoIPModel.CallType == VoipCallType.AUDIO;
        }

        /// <summary>
        /// Raises ShowIncomingVoIPEvent synchronously on the calling thread; with no subscribers it
        /// returns without effect.
        /// </summary>
        public void OnIncomingReceived(Models.VoIP voip)
        {
            if (ShowIncomingVoIPEvent == null)
            {
                return;
            }

            ShowIncomingVoIPEvent(this, voip);
        }

        /// <summary>
        /// Both notify methods raise their event with null event args and do nothing when nobody
        /// has subscribed.
        /// </summary>
        public void NotifyConnectionLost()
        {
            if (OnConnectionLost == null)
            {
                return;
            }

            OnConnectionLost(this, null);
        }

        public void NotifyCallEnded()
        {
            if (OnCallEnded == null)
            {
                return;
            }

            OnCallEnded(this, null);
        }
    }
}
