/*
 * Runs an Android audio or video call, using a WebSync client for signalling and IceLink for
 * media. JoinConferenceAsync stores the conference arguments and connects the client. On success
 * it asks for microphone permission, and for camera permission on video calls. Once permission is
 * granted, JoinConference builds local and remote media on a worker thread and then joins the
 * session channel. Each remote peer gets a Connection from OnRemoteClientJoined, and
 * AdjustUiToJoinConferenceArgs re-runs from several paths, gated by the _joined and
 * _createdMediaObjects flags, until views and media are wired up. Ending by the user or by a
 * closed connection tears everything down on a worker thread and clears the shared in-progress
 * preference.
 */
namespace VideoCall
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Runtime.CompilerServices;
    using Android;
    using Android.OS;
    using Android.Content;
    using Android.Content.PM;
    using Android.Widget;
    using Android.Views;
    using VALMEBEX.IceLink;
    using VALMEBEX.IceLink.Android;
    using VALMEBEX.IceLink.WebSync4;
    using FM.WebSync;
    using Application = Android.App.Application;
    using VideoCall.Services;
    using VideoCall.Models;
    using VideoCall.Shared.Enums;
    using Microsoft.AppCenter.Analytics;
    using Foundation.Core.BusinessLayer.ServiceLocator;
    using Foundation.Core.Ui.Services;
    using Foundation.Core.BusinessLayer.Manager.Lifecycle;
    using Foundation.Core.BusinessLayer.Manager;
    using Foundation.Core.BusinessLayer.Utilities;
    using Foundation.Core.Ui.Navigation;
    using Foundation.Core.Ui.MVVM;
    using Foundation.Core.BusinessLayer.Logger;
    using Foundation.Core.BusinessLayer.HttpManager;
    using VideoCall.Enums;
    #endregion

    /// <summary>
    /// Holds one call at a time in instance fields. The constructor also publishes the instance
    /// through the static _instance.
    /// </summary>
    public class IcelinkVideoComponent : IVideoCallPlatformSpecifics, IVideoCallComponent
    {
        #region All Constants

        private const int REQUEST_ALL = 2;
        #endregion

        #region Void Properties

        /// <summary>
        /// StartCall sets this to true once the permission request has been issued, and EndCall
        /// sets it back to false.
        /// </summary>
        public bool IsVideoCallInProcess { get; set; }
        public object VideoView { get; set; }
        /// <summary>
        /// AdjustUiToJoinConferenceArgs copies this from the conference arguments. The connection
        /// log messages and analytics events include it.
        /// </summary>
        public string SessionId { get; set; }
        bool _isCameraDenied;

        /// <summary>
        /// The setter raises OnCameraStateChanged on every assignment, even when the value is
        /// unchanged. StartCallAndroid resets it to false at each start, and the camera callback
        /// sets it to true on a denial that is not a "never asked" case.
        /// </summary>
        public bool IsCameraDenied
        {
            get { return _isCameraDenied; }
            set { 
                _isCameraDenied = value;
                OnCameraStateChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        #endregion

        private static readonly string LicenseKey = "YOUR_ICELINK_LICENSE_KEY";

        public event EventHandler OnCameraStateChanged;

        /// <summary>
        /// JoinConferenceAsync creates this once per call. While it is non-null, a later
        /// JoinConferenceAsync skips connecting. LeaveConference disconnects it and sets it to
        /// null.
        /// </summary>
        private FM.WebSync.Client _websyncClient;

        /// <summary>
        /// Holds the most recent Connection returned by OnRemoteClientJoined. The Closed handler
        /// compares against it, and CleanupResources clears it before closing the connection.
        /// </summary>
        private Connection _connectionToPeer;

        /// <summary>
        /// Set by JoinConferenceAsync and cleared by LeaveConference. Most steps return early or
        /// skip work while it is null.
        /// </summary>
        private ConferenceArgs _joinConferenceArgs;
        private RemoteMedia _remoteMedia;
        private LocalCameraMedia _localMedia;
        /// <summary>
        /// Created when the UI supplies a container. It is set back to null only after a local
        /// media stop has completed.
        /// </summary>
        private VALMEBEX.IceLink.Android.LayoutManager LayoutManager;
        private IPermissionManager _permissionManager;

        /// <summary>
        /// _joined is set when a remote client joins, and _createdMediaObjects is set after media
        /// creation. LeaveConference resets both, and together they decide how far
        /// AdjustUiToJoinConferenceArgs proceeds.
        /// </summary>
        private bool _joined;
        private bool _createdMediaObjects;

        /// <summary>
        /// MuteAudio, UnMuteAudio, ActivateVideo and DeactivateVideo write these backing fields
        /// directly, so they do not raise MediaMuteStateChanged. Only assignments through the
        /// VideoMuted property raise it.
        /// </summary>
        private bool _audioMuted;
        private bool _videoMuted;

        /// <summary>
        /// Generated once in the constructor and attached to every Connection this component
        /// creates.
        /// </summary>
        private DtlsCertificate _dtlsCertificate;

        private readonly ILocator _locator;
        public bool AudioMuted
        {
            get => _audioMuted;
            private set
            {
                _audioMuted = value;
                OnAudioMutedStateChanged(_audioMuted);
            }
        }
        /// <summary>
        /// Each assignment through the private setter raises MediaMuteStateChanged for the camera.
        /// AdjustUiToJoinConferenceArgs assigns it on every run.
        /// </summary>
        public bool VideoMuted
        {
            get => _videoMuted;
            private set
            {
                _videoMuted = value;
                OnVideoMutedStateChanged(_videoMuted);
            }
        }

        public bool IsVideoCall { get; private set; }

        private readonly ILifecycleManager _lifeCycleManager;
        private readonly ISharedPreference _sharedPreference;
        private readonly IPermissionCallBack _permissionCallBack;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        /// <summary>
        /// JoinConference's worker spins on this flag, so media creation waits while the app is not
        /// in the foreground.
        /// </summary>
        private bool _isForeground;

        public event EventHandler<ClientJoinedArgs> ConnectionStatusChanged;
        public event EventHandler<MediaMuteStateChangedArgs> MediaMuteStateChanged;
        /// <summary>
        /// Each new component overwrites this static, so it refers to the last one constructed.
        /// </summary>
        public static IVideoCallPlatformSpecifics _instance = null;
        /// <summary>
        /// Key of the shared-preference flag. StartCall sets it to true and CleanupResources sets
        /// it to false.
        /// </summary>
        public static readonly string IsAudioVideoCallInProgress = "AudioVideoCallInProgress";

        public object BackgroundCallActivityContext { get; set;}
        private string _id = Guid.NewGuid().ToString();

        /// <summary>
        /// The constructor defaults this to true. When it is false, OnRemoteClientJoined adds a
        /// video stream to audio calls as well.
        /// </summary>
        public bool IsOnlyAudioStreamInAudioCall { get; set;}

        /// <summary>
        /// Enables or disables bandwith optimization feature in IceLink
        /// </summary>
        public bool IsBandwithOptimizationDisabled { get; set;}

        /// <summary>
        /// The license key is set before any IceLink object is created. The DTLS certificate is
        /// then produced synchronously, so construction waits for it.
        /// </summary>
        public IcelinkVideoComponent(
                                     INavigationService<PropertyChangedHandlerBase> navigationService,
                                     ILifecycleManager lifeCycleService,
                                     IPermissionManager permissionManager,
                                     ISharedPreference sharedPreference,
                                     IPermissionCallBack permissionCallBack)
        {
            _lifeCycleManager = lifeCycleService;
            _instance = this;
            _sharedPreference = sharedPreference;
            _navigationService = navigationService;
            _permissionManager = permissionManager;
            _permissionCallBack = permissionCallBack;

            License.SetKey(LicenseKey);
            _locator = Locator.Current;
            IsOnlyAudioStreamInAudioCall = true;

            GenerateDtlsCertificateAsync();
            _lifeCycleManager.AppStateChanged += OnLifeCyleEvent;
            // At construction only the Foreground state counts as foreground. Later events also
            // treat LaunchingFromBackground and GoToForeground as foreground.
            _isForeground = _lifeCycleManager.CurrentAppState == AppLifecycleChange.Foreground;
            VALMEBEX.IceLink.Log.Provider = new TelecareLogProvider();
        }

        private void OnLifeCyleEvent(object sender, AppLifecycleChange e)
        {
            // Any other lifecycle change sets the flag to false, which pauses a pending
            // JoinConference spin until the app returns.
            _isForeground = e == AppLifecycleChange.LaunchingFromBackground || e == AppLifecycleChange.GoToForeground;
        }

        /// <summary>
        /// Runs synchronously despite its name. A second call returns early once a certificate
        /// exists.
        /// </summary>
        void GenerateDtlsCertificateAsync()
        {
            if (_dtlsCertificate != null)
            {
                return;
            }
            _dtlsCertificate = DtlsCertificate.GenerateCertificate();
        }

        public void SetUpVideoSystem()
        {
            
        }

        /// <summary>
        /// Starts the Call
        /// </summary>
        /// <returns>returns true if call was initiated</returns>
        public bool StartCall()
        {
            // The in-progress flag is set before any permission prompt. It is cleared in
            // CleanupResources.
            _sharedPreference.SetBoolean(IsAudioVideoCallInProgress, true);
            // StartCall returns true whatever the permission outcome. The outcome arrives later
            // through OnMicrophonePermissionGranted and OnCameraPermissionGranted.
            Foundation.Core.BusinessLayer.Logger.Log.Message("Call Started");
            StartCallAndroid();
            IsVideoCallInProcess = true;
            return true;
        }



        /// <summary>
        /// Permission requests are chained: the microphone comes first, and its callback decides
        /// whether the camera is asked for.
        /// </summary>
        void StartCallAndroid()
        {
            Foundation.Core.BusinessLayer.Logger.Log.Message("Requesting Permission for Android");
            IsCameraDenied = false;
            _permissionManager.AskPermission(Foundation.Core.BusinessLayer.Manager.EnumPermission.Microphone, OnMicrophonePermissionGranted);
        }

        /// <summary>
        /// When permission is granted, audio-only calls go straight to JoinConference. Video calls,
        /// or calls with no arguments stored yet, also ask for the camera. A denial ends the call
        /// through EndCall(false).
        /// </summary>
        void OnMicrophonePermissionGranted(object sender, RequestPermissionResultArgs permissionGrantedEventArgs )
        {
            if(permissionGrantedEventArgs.IsPermissionGranted)
            {
                // Example: arguments with IsVideoCall false skip the camera request. With null
                // arguments the camera is still requested, and JoinConference later logs an error
                // and stops.
                if (_joinConferenceArgs == null || _joinConferenceArgs.IsVideoCall)
                {
                    _permissionManager.AskPermission(Foundation.Core.BusinessLayer.Manager.EnumPermission.Camera, OnCameraPermissionGranted);
                    return;
                }
                JoinConference();
                return;
            }
            //We do not want to disturb the user when we have already asked them once.
            if (permissionGrantedEventArgs.IsNeverAsked)
            {
                _permissionCallBack?.NotifyPermissionDenied(Foundation.Core.BusinessLayer.Manager.EnumPermission.Microphone, Foundation.Core.BusinessLayer.Configuration.EnumPlatform.Android);
            }
            EndCall(false);
        }

        /// <summary>
        /// Only a granted camera permission proceeds to JoinConference. Every denial path ends the
        /// call.
        /// </summary>
        void OnCameraPermissionGranted(object sender, RequestPermissionResultArgs permissionGrantedEventArgs)
        {
            if (permissionGrantedEventArgs.IsPermissionGranted)
            {
                IsCameraDenied = false;
                JoinConference();
                return;
            }

            //We do not want to disturb the user when we have already asked them once.
            //So, we need to let the user know that they didn't positively give permission
            if (permissionGrantedEventArgs.IsNeverAsked)
            {
                _permissionCallBack?.NotifyPermissionDenied(Foundation.Core.BusinessLayer.Manager.EnumPermission.Camera, Foundation.Core.BusinessLayer.Configuration.EnumPlatform.Android);
            }
            else
            {
                IsCameraDenied = true;
            }
            //This is not an intentional call end by the user
            //If the permission granting process fails then automatically let this component
            //cleanup and tell the NavService to kill itself
            EndCall(false);
        }


        /// <summary>
        /// Ends the Call
        /// </summary>
        /// <param name="fromRemote">Are we ending the call due to a request from the remote?</param>
        /// <returns>Returns true if call ended</returns>
        public bool EndCall(bool fromRemote)
        {

            // Both values of fromRemote take the same path. Teardown is queued on a worker thread,
            // so this returns true before teardown has finished.
            ProcessEndCallByUser();
            IsVideoCallInProcess = false;
            return true;
        }



        /// <summary>
        /// The mute is applied to the audio track and announced to the peer only if local media
        /// exists. Otherwise CreateLocalMedia picks it up from the field.
        /// </summary>
        public void MuteAudio()
        {
            _audioMuted = true;
            SetLocalMediaAudioMutedState();
        }

        public void UnMuteAudio()
        {
            _audioMuted = false;
            SetLocalMediaAudioMutedState();
        }

        /// <summary>
        /// The audio track's mute state and the metadata message both follow the current AudioMuted
        /// value. The message is published only when an audio track exists.
        /// </summary>
        void SetLocalMediaAudioMutedState()
        {
            if (_localMedia == null)
            {
                return;
            }
            if (_localMedia.AudioTrack != null)
            {
                // This only takes effect once local media exists. A mute set before that is
                // carried into CreateLocalMedia through the field.
                _localMedia.AudioTrack.Muted = AudioMuted;
                // Example: AudioMuted true gives "True", which is lowercased into {"audioMuted":
                // true}, so the payload is valid JSON.
                SendDataToPeer("{\"audioMuted\": " + AudioMuted.ToString().ToLower() + "}");
            }
        }

        /// <summary>
        /// Clears the video mute and applies it. The view and peer update happen only if local
        /// media exists.
        /// </summary>
        public void ActivateVideo()
        {
            _videoMuted = false;
            SetLocalMediaVideoMutedState();
        }

        public void DeactivateVideo()
        {
            _videoMuted = true;
            SetLocalMediaVideoMutedState();
        }

        /// <summary>
        /// The local media flag is set, {"videoMuted": true|false} is published on the metadata
        /// channel, and then the local preview is hidden or shown to match.
        /// </summary>
        void SetLocalMediaVideoMutedState()
        {
            if (_localMedia == null)
            {
                return;
            }
            _localMedia.VideoMuted = VideoMuted;
            SendDataToPeer("{\"videoMuted\": " + VideoMuted.ToString().ToLower() + "}");

            if (VideoMuted)
            {
                HideLocalMedia();
                return;
            }

            ShowLocalMedia();
        }

        void HideLocalMedia()
        {
            var localView = GetLocalView();

            if (localView == null)
            {
                return;
            }
            // Invisible hides the preview but keeps its space in the layout.
            localView.Visibility = ViewStates.Invisible;
            
        }

        void ShowLocalMedia()
        {
            var localView = GetLocalView();
            if (localView == null)
            {
                return;
            }
            localView.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Returns null while no local media exists, which makes the hide and show steps no-ops.
        /// </summary>
        View GetLocalView()
        {
            if (_localMedia == null)
            {
                return null;
            }
            return _localMedia.GetView();
        }

        /// <summary>
        /// Joins the conference asynchronous.
        /// </summary>
        /// <returns>The conference asynchronous.</returns>
        /// <param name="joinArgs">Join arguments.</param>
        public async Task<JoinConferenceResult> JoinConferenceAsync(ConferenceArgs joinArgs)
        {
            // The arguments are stored before any branch, because the permission callbacks and
            // JoinConference read them from the field.
            _joinConferenceArgs = joinArgs;

            // When a client already exists, connecting is skipped and the permission flow starts
            // directly. The returned result is empty on every path.
            if (_websyncClient != null)
            {
                HandlePermissionsForCameraAndMicrophone();
                return new JoinConferenceResult();
            }


            // A new client is created per call. The domain name and key are applied only when they
            // are non-empty.
            _websyncClient = new FM.WebSync.Client(joinArgs.WebsyncUrl);

            if (!string.IsNullOrEmpty(joinArgs.DomainName))
            {
                _websyncClient.DomainName = joinArgs.DomainName;
            }

            if (!string.IsNullOrEmpty(joinArgs.DomainKey))
            {
                _websyncClient.DomainKeyString = joinArgs.DomainKey;
            }

            var connectArgs = new ConnectArgs
            {
                OnSuccess = OnSuccessfullyConnectedToWebsyncServer,
                OnFailure = OnFailedToConnectToWebsyncServer
            };

            // A successful connect continues into the permission flow. A failed connect is only
            // logged and leaves _websyncClient set, so the next JoinConferenceAsync takes the
            // reuse branch.
            await _websyncClient.ConnectAsync(connectArgs);
            return new JoinConferenceResult();
        }

        void OnSuccessfullyConnectedToWebsyncServer(ConnectSuccessArgs p)
        {
            HandlePermissionsForCameraAndMicrophone();
        }

        /// <summary>
        /// Goes through StartCall, so the in-progress preference is set on this path too.
        /// </summary>
        void HandlePermissionsForCameraAndMicrophone()
        {
            StartCall();
        }

        /// <summary>
        /// Requires stored arguments. The session id is captured before the worker starts, and the
        /// channel joined is "/" plus that id: session "abc" joins "/abc".
        /// </summary>
        void JoinConference()
        {
            if (_joinConferenceArgs == null)
            {
                VALMEBEX.IceLink.Log.Error("Tried to JoinConference without conference args");
                return;
            }

            var sessionId =_joinConferenceArgs.SessionId;
            Foundation.Core.BusinessLayer.Logger.Log.Message($"Session Id : {sessionId}");
            // The UI-thread helper is resolved on the calling thread before the worker runs.
            var videoCallUiThreadHelperService = _locator.CreateInstance<IUiThreadProviderService>();
            Task.Run(() =>
            {
                Foundation.Core.BusinessLayer.Logger.Log.Message("Trying to create LocalMedia and RemoteMedia");
                Foundation.Core.BusinessLayer.Logger.Log.Message($"IsInForeground: {_isForeground}");
                // SpinWait has no timeout here, so media creation waits as long as the app stays
                // in the background.
                SpinWait.SpinUntil(() => _isForeground);

                // For an audio call, IsVideoCall false passes disableVideo true, so the camera is
                // not opened.
                CreateLocalMedia(!_joinConferenceArgs.IsVideoCall);
                CreateRemoteMedia();
                Foundation.Core.BusinessLayer.Logger.Log.Message("Created LocalMedia and RemoteMedia");

                // The flag is set even when either creation failed, since both methods log their
                // exception and return null.
                _createdMediaObjects = true;
                // AdjustUiToJoinConferenceArgs touches views, so it is posted to the UI thread.
                videoCallUiThreadHelperService.ExecuteOnUiThread(async () => AdjustUiToJoinConferenceArgs());
                //Unfortunately can't return a task here because it causes android webview
                //issues
                return;
            }).ContinueWith(task =>
            {
                //Joining conference and preparing for incoming connections
                var joinConferenceArgs = new JoinConferenceArgs("/" + sessionId)
                {
                    OnRemoteClient = OnRemoteClientJoined,
                    RequestTimeout = 60000,
                    OnSuccess = OnSuccessfullyJoinedConference,
                    OnFailure = FailedToJoinConference
                };

                // Binds a "name" record whose value is the JSON-serialized string. This runs in a
                // ContinueWith, which starts once the media task finishes, whatever its outcome.
                var bindArgs = new BindArgs(new Record("name", VALMEBEX.IceLink.JsonSerializer.SerializeString("TCApp")))
                {
                    OnSuccess = OnSuccessfullyBoundName,
                    OnFailure = FailureDuringBindName,
                    RequestTimeout = 60000
                };


                try
                {
                    // BindAsync is not awaited, so the join request goes out right after it. Only
                    // exceptions thrown synchronously here are caught and logged.
                    _websyncClient.BindAsync(bindArgs);
                    Foundation.Core.BusinessLayer.Logger.Log.Message($"Joining conference: {sessionId}");
                    _websyncClient.JoinConference(joinConferenceArgs);
                }

                catch (Exception ex)
                {
                    Foundation.Core.BusinessLayer.Logger.Log.Exception(ex);
                }
            });
        }

        static void FailureDuringBindName(BindFailureArgs p)
        {
            Foundation.Core.BusinessLayer.Logger.Log.Error(p.ErrorMessage);
        }

        static void OnSuccessfullyBoundName(BindSuccessArgs p)
        {
            Foundation.Core.BusinessLayer.Logger.Log.Message("Bound Name successfully");
        }

        /// <summary>
        /// Zero users means this client is the first in the channel. Only logging happens here, and
        /// remote peers arrive later through OnRemoteClientJoined.
        /// </summary>
        void OnSuccessfullyJoinedConference(JoinConferenceSuccessArgs p)
        {
            var connectionsCount = p.Users.Length;
            var joinedEmptyChannelFirst = connectionsCount == 0;
            if (joinedEmptyChannelFirst)
            {
                Foundation.Core.BusinessLayer.Logger.Log.Warning("Leaving call, joined empty channel");
            }

            Foundation.Core.BusinessLayer.Logger.Log.Message("Joined conference");
        }

        static void FailedToJoinConference(JoinConferenceFailureArgs p)
        {
            Foundation.Core.BusinessLayer.Logger.Log.Error(p.ErrorMessage);
        }

        /// <summary>
        /// A null argument or exception falls back to "Unknown reason" in the log.
        /// </summary>
        static void OnFailedToConnectToWebsyncServer(ConnectFailureArgs p)
        {
            var failureReason = p?.Exception?.ToString() ?? "Unknown reason";
            VALMEBEX.IceLink.Log.Error($"Failed to connect to websync server: {failureReason}");
        }

        /// <summary>
        /// The conference join calls this for each remote peer to obtain the Connection to
        /// negotiate. The result replaces _connectionToPeer, sets _joined and posts a UI adjustment
        /// so the layout can finish.
        /// </summary>
        Connection OnRemoteClientJoined(PeerClient client)
        {
            if (_joinConferenceArgs == null)
            {
                Foundation.Core.BusinessLayer.Logger.Log.Error("OnRemoteClientJoined cannot process because conference args are invalid");
                // Without arguments, an empty Connection with no streams is returned.
                return new Connection(new Stream[] { });
            }



            Foundation.Core.BusinessLayer.Logger.Log.Message("Creating Audio streams");
            var audioStream = CreateAudioStream();

            var streams = new HashSet<Stream> { audioStream };
            Foundation.Core.BusinessLayer.Logger.Log.Message("Audio Stream Created and added to stream");
            // Example: with the default IsOnlyAudioStreamInAudioCall true, an audio call gets only
            // the audio stream. Setting that flag to false adds video to audio calls too.
            var addVideo = !IsOnlyAudioStreamInAudioCall || _joinConferenceArgs.IsVideoCall;
            Foundation.Core.BusinessLayer.Logger.Log.Message("Video to be added : " + addVideo.ToString());
            if (addVideo)
            {
                var videoStream = CreateVideoStream();
                streams.Add(videoStream);
                Foundation.Core.BusinessLayer.Logger.Log.Message("Added video stream");
            }

            var toReturnConnection = new Connection(streams.ToArray())
            {
                LocalDtlsCertificate = _dtlsCertificate,
                MultiplexPolicy = MultiplexPolicy.Negotiated
            };
            // A later peer replaces this value. Closed events from an earlier connection then fail
            // the equality check in OnConnectionStateChange.
            _connectionToPeer = toReturnConnection;

            //Setting Ice servers
            var iceServers = new HashSet<IceServer>();
            foreach (var iceServer in _joinConferenceArgs.IceServers)
            {
                IceServer newServer;
                // An entry without a username becomes a URL-only server. Otherwise the username
                // and password are passed along with the URL.
                if (string.IsNullOrEmpty(iceServer.Username))
                {
                    newServer = new IceServer(iceServer.Url);
                }
                else
                {
                    newServer = new IceServer(iceServer.Url, iceServer.Username, iceServer.Password);
                }
                iceServers.Add(newServer);
            }

            toReturnConnection.IceServers = iceServers.ToArray();
            // The lambda captures the peer, so a failed connection can ask the WebSync client to
            // reconnect that same peer.
            toReturnConnection.OnStateChange += connection => OnConnectionStateChange(connection, client);
            _joined = true;
            Foundation.Core.BusinessLayer.Logger.Log.Message("Remote Client Joined");
            _locator.CreateInstance<IUiThreadProviderService>().ExecuteOnUiThread(async () => AdjustUiToJoinConferenceArgs());
            return toReturnConnection;
        }

        /// <summary>
        /// Connected and Failed both notify subscribers and send an analytics event. The event
        /// carries a local timestamp formatted as a 12-hour clock with AM/PM, plus the session id.
        /// Connecting and other states are ignored.
        /// </summary>
        void OnConnectionStateChange(Connection p, PeerClient client)
        {
            switch (p.State)
            {
                case ConnectionState.Connected:
                    OnNotifyConnectionStateChange(ConnectionStatus.Connected);
                    Foundation.Core.BusinessLayer.Logger.Log.Message($"Icelink Connection Success, session id : {SessionId}");

                    var iceConnectionSuccessEventName = "Icelink Connection Success";
                    var iceConnectionSuccessEventProperties = new Dictionary<string, string>();
                    iceConnectionSuccessEventProperties.Add("Time", $"{DateTime.Now:yyyy-MM-dd_hh-mm-ss-tt}");
                    iceConnectionSuccessEventProperties.Add("SessionId", SessionId);
                    Analytics.TrackEvent(iceConnectionSuccessEventName, iceConnectionSuccessEventProperties);
                    break;
                case ConnectionState.Failed:

                    // Reconnection is requested first. After that the VoIP service hears of the
                    // lost connection and subscribers get Disconnected.
                    _websyncClient.ReconnectRemoteClient(client, p);

                    RaiseConnectionLostEvent();
                    OnNotifyConnectionStateChange(ConnectionStatus.Disconnected);

                    Foundation.Core.BusinessLayer.Logger.Log.Message($"IceLink Connection Failed, session id : {SessionId}");

                    var iceConnectionFailedEventName = "Icelink Connection Failed";
                    var iceConnectionFailedEventProperties = new Dictionary<string, string>();
                    iceConnectionFailedEventProperties.Add("Time", $"{DateTime.Now:yyyy-MM-dd_hh-mm-ss-tt}");
                    iceConnectionFailedEventProperties.Add("SessionId", SessionId);
                    Analytics.TrackEvent(iceConnectionFailedEventName, iceConnectionFailedEventProperties);
                    break;
                case ConnectionState.Closed:

                    // A closed connection is treated as the remote ending the call. The full
                    // teardown runs on a worker thread. A connection already released by cleanup
                    // is not torn down again.
                    if (p != _connectionToPeer)
                    {
                        break;
                    }
                    ProcessEndCallRequestFromRemote();
                    Foundation.Core.BusinessLayer.Logger.Log.Message("Icelink Connection Closed by Remote Host");
                    OnNotifyConnectionStateChange(ConnectionStatus.Disconnected);
                    break;
                case ConnectionState.Connecting:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Unmutes before teardown, which also publishes audioMuted false while local media and the
        /// channel still exist.
        /// </summary>
        void ResetAudioMuteState()
        {
            UnMuteAudio();
        }

        /// <summary>
        /// Does nothing without a client or arguments. Publishing is fire-and-forget, and its
        /// result is not checked.
        /// </summary>
        void SendDataToPeer(string dataString)
        {
            if (_websyncClient == null || _joinConferenceArgs == null)
            {
                return;
            }
            var metadataChannelString = GetMetadataChannelString();
            _websyncClient.PublishAsync(new PublishArgs(metadataChannelString, dataString));
        }

        /// <summary>
        /// Example: session "abc" gives "/manual-signalling/abc/metadata". With no arguments it
        /// returns an empty string, but both callers check for arguments before using it.
        /// </summary>
        string GetMetadataChannelString()
        {
            if (_joinConferenceArgs == null)
            {
                return String.Empty;
            }
           
            var commonChannelPath = "/manual-signalling/" + _joinConferenceArgs.SessionId;
            return commonChannelPath + "/metadata";
        }

        /// <summary>
        /// Subscribers are invoked synchronously on the caller's thread, which is often a worker
        /// thread here.
        /// </summary>
        void OnNotifyConnectionStateChange(ConnectionStatus status)
        {
            if (ConnectionStatusChanged == null)
            {
                return;
            }
            

            ConnectionStatusChanged(this, new ClientJoinedArgs()
            {
                ConnectionStatus = status
            });
        }

        AudioStream CreateAudioStream()
        {
            // Local media is always attached, so a mute set at build time is lifted later
            // through the audio track.
            return new AudioStream(_localMedia, _remoteMedia)
            {
                BandwidthAdaptationPolicy = GetBandwithPolicyValue(IsBandwithOptimizationDisabled)
            };
        }

        /// <summary>
        /// A true flag disables IceLink bandwidth adaptation, and false enables it.
        /// </summary>
        private static BandwidthAdaptationPolicy GetBandwithPolicyValue(bool isDisabled)
        {
            return isDisabled ? BandwidthAdaptationPolicy.Disabled : BandwidthAdaptationPolicy.Enabled;
        }

        VideoStream CreateVideoStream()
        {
            // For video, a muted camera when the stream is made means only remote
            // video is received.
            return new VideoStream(_videoMuted ? null : _localMedia, _remoteMedia)
            {
                BandwidthAdaptationPolicy = GetBandwithPolicyValue(IsBandwithOptimizationDisabled)
            };
        }

        #region Remote Media
        /// <summary>
        /// The third argument disables remote video on audio calls. Remote audio starts muted and
        /// is unmuted in JoinedTasks. If the constructor throws, the exception is logged, null is
        /// returned and the field keeps its earlier value.
        /// </summary>
        RemoteMedia CreateRemoteMedia()
        {
            try
            {
                _remoteMedia = new RemoteMedia(Xamarin.Forms.Forms.Context, false, !_joinConferenceArgs.IsVideoCall, null)
                {
                    AudioMuted = true

                };
            }
            catch(Exception ex)
            {
                Foundation.Core.BusinessLayer.Logger.Log.Exception(ex);
                return null;
            }



            Foundation.Core.BusinessLayer.Logger.Log.Message("Created RemoteMedia");
            return _remoteMedia;
        }
        #endregion


        #region Local Media
        /// <summary>
        /// Copies the current audio mute into the new track, so a mute set before the call carries
        /// over. Failures are logged and null is returned.
        /// </summary>
        LocalMedia CreateLocalMedia(bool disableVideo)
        {
            try
            {
                _localMedia = new LocalCameraMedia(Xamarin.Forms.Forms.Context, false, disableVideo, null);
                _localMedia.AudioTrack.Muted = AudioMuted;
            }
            catch(Exception ex)
            {
                Foundation.Core.BusinessLayer.Logger.Log.Exception(ex);
                return null;
            }

            Foundation.Core.BusinessLayer.Logger.Log.Message("Created LocalMedia");
            return _localMedia;
        }
        #endregion

        #region View Controller
        /// <summary>
        /// The context argument is not read. A new layout manager wraps the container, and the UI
        /// is then brought in line with the current call state.
        /// </summary>
        public void SetCurrentVideoContainerView(Context context, RelativeLayout container)
        {
            LayoutManager = new LayoutManager(container);
            AdjustUiToJoinConferenceArgs();
        }

        /// <summary>
        /// Reached from three paths: the container being set, media creation finishing and a remote
        /// client joining. Whichever path runs last finds views, media and the join flag ready.
        /// VideoMuted, IsVideoCall and SessionId are refreshed on every run.
        /// </summary>
        void AdjustUiToJoinConferenceArgs()
        {
            if (_joinConferenceArgs == null)
            {
                Foundation.Core.BusinessLayer.Logger.Log.Message("Tried to add video media to view, but remote client didn't join yet");
                return;
            }

            var IsItAVideoCall = _joinConferenceArgs.IsVideoCall;
            // An audio call sets VideoMuted to true, which raises MediaMuteStateChanged for the
            // camera and later hides the remote view.
            VideoMuted = !IsItAVideoCall;
            IsVideoCall = IsItAVideoCall;
            SessionId = _joinConferenceArgs.SessionId;

            // An already placed local view is treated as a finished layout. Only the joined tasks
            // are repeated, and only when a layout manager exists and a peer has joined.
            if (LayoutManager == null || LayoutManager.GetLocalView() != null)
            {
                Foundation.Core.BusinessLayer.Logger.Log.Message("Tried to add video media to view, but not yet in ActiveCallView");
                if (_joined && LayoutManager != null)
                {
                    JoinedTasks();
                }
                return;
            }

            // Stops here if the container arrives before JoinConference has created media. That
            // worker posts this method again when it finishes.
            if (!_createdMediaObjects)
            {
                Foundation.Core.BusinessLayer.Logger.Log.Message("Tried to add video media to view, but media not yet initialized");
                return;
            }

            if (_localMedia != null)
            {
                var localView = _localMedia.GetView();
                if(localView != null)
                {
                    LayoutManager.Alignment = LayoutAlignment.Center;
                    LayoutManager.SetLocalView(localView);
                    Foundation.Core.BusinessLayer.Logger.Log.Message("Local Media View Added");
                }
            }

            var isRemoteViewAvailable = _remoteMedia != null;
            Foundation.Core.BusinessLayer.Logger.Log.Message($"Remote Media View available: {isRemoteViewAvailable}");
            if (isRemoteViewAvailable)
            {
                var remoteView = _remoteMedia.View;
                var isRemoteViewReadyToAdd = remoteView != null;

                Foundation.Core.BusinessLayer.Logger.Log.Message($"Remote Media View can be added to LayoutManager: {isRemoteViewReadyToAdd}");
                if (isRemoteViewReadyToAdd)
                {

                    // The remote view is keyed by the remote media id inside the layout.
                    LayoutManager.AddRemoteView(_remoteMedia.Id, remoteView);
                    Foundation.Core.BusinessLayer.Logger.Log.Message($"Remote Media View Added");

                    Foundation.Core.BusinessLayer.Logger.Log.Message($"Changing visibility of Remote Media View, is video muted?: {VideoMuted}");
                    // Example: an audio call has VideoMuted true, so the remote view is added but
                    // kept invisible.
                    _remoteMedia.View.Visibility = VideoMuted ? ViewStates.Invisible : ViewStates.Visible;
                }
            }

            if (_joined)
            {
                JoinedTasks();
            }
        }

        /// <summary>
        /// This runs on every qualifying layout pass, so the join state and the media start may
        /// repeat. It expects remote media to exist.
        /// </summary>
        void JoinedTasks()
        {
            // The join state is announced first. Local capture then starts, and finally the remote
            // audio that was muted at creation is unmuted.
            SendJoinCallStateInDataChannel();
            StartLocalMedia();
            _remoteMedia.AudioMuted = false;
        }

        void SendJoinCallStateInDataChannel()
        {
            // CallState.Join lowercases to "join", giving {"callState": "join"}.
            var joinState = CallState.Join.ToString().ToLower();
            SendDataToPeer("{ \"callState\": \"" + joinState + "\"}");
        }

        /// <summary>
        /// Does nothing while no local media exists.
        /// </summary>
        public void StartLocalMedia()
        {
            _localMedia?.Start();
        }

        /// <summary>
        /// The field is set to null immediately, so a second call is a no-op. The layout views are
        /// removed only after the asynchronous stop completes.
        /// </summary>
        void StopLocalMedia()
        {

            if (_localMedia == null)
            {
                return;
            }
            _localMedia.Stop().Then(obj =>
            {
                LayoutManager.RemoveRemoteViews();
                LayoutManager.UnsetLocalView();
                LayoutManager = null;
            });
            _localMedia = null;
        }

        #endregion


        #region End Call

        /// <summary>
        /// Runs on a worker thread in this order: unmute, notify the VoIP service, navigate away,
        /// stop local media, leave the channels and release the connection. Unlike the user path,
        /// no leave state is sent to the peer.
        /// </summary>
        void ProcessEndCallRequestFromRemote()
        {
            Task.Run(() =>
            {
                ResetAudioMuteState();
                RaiseCallEndEvent();
                NavigateFromCallPage();
                StopLocalMedia();
                LeaveConference();
                CleanupResources();
            });
        }

        /// <summary>
        /// The VoIP service is resolved from the locator on each call.
        /// </summary>
        private void RaiseCallEndEvent()
        {
            var voipService = _locator.Resolve<IVoIPCallService>();
            voipService.NotifyCallEnded();
        }

        private void RaiseConnectionLostEvent()
        {
            var voipService = _locator.Resolve<IVoIPCallService>();
            voipService.NotifyConnectionLost();
        }

        void CleanupResources()
        {
            // Without a connection, nothing is closed.
            _sharedPreference.SetBoolean(IsAudioVideoCallInProgress, false);
            if (_connectionToPeer == null)
            {
                return;
            }

            // Clearing the field before Close is what makes the Closed event from this connection
            // skip a second teardown.
            var connection = _connectionToPeer;
            _connectionToPeer = null;
            connection.Close();

            // Remote media is destroyed only when a connection existed. With no connection, the
            // early return skips this step.
            _remoteMedia.Destroy();
            _remoteMedia = null;
            _connectionToPeer = null;
        }

        /// <summary>
        /// The leave state {"callState": "leave"} is sent first, because LeaveConference later
        /// clears the client and arguments that sending needs. Subscribers get Disconnected last,
        /// after cleanup.
        /// </summary>
        public void ProcessEndCallByUser()
        {
            Task.Run(() =>
            {
                var callState = CallState.Leave.ToString().ToLower();
                SendDataToPeer("{ \"callState\": \"" + callState + "\"}");
                RaiseCallEndEvent();
                NavigateFromCallPage();
                LeaveConference();
                StopLocalMedia();
                CleanupResources();
                OnNotifyConnectionStateChange(ConnectionStatus.Disconnected);
            });
        }

        /// <summary>
        /// Runs on the UI thread after a 500 ms delay. It pops the page only when the current view
        /// model was reached modally. A failed mode lookup is logged and nothing is popped.
        /// </summary>
        void NavigateFromCallPage()
        {
            var videoCallUiThreadHelperService = _locator.CreateInstance<IUiThreadProviderService>();
            videoCallUiThreadHelperService.ExecuteOnUiThread(async () =>
            {
                await Task.Delay(500);
                var navigationMode = _navigationService.GetNavigationModeUsedToNavigateToCurrentViewModel();
                if(!navigationMode)
                {
                    Foundation.Core.BusinessLayer.Logger.Log.Error("Did not navigate properly to video component");
                    return;
                }

                if (navigationMode.Object.Equals(NavigationMode.Modal))
                {
                    await _navigationService.BackModal();
                }

            });
        }

        /// <summary>
        /// Leaves both the session channel and its metadata channel while the arguments are still
        /// set, then resets the call state. Without a client or arguments only the reset and header
        /// removal run, so repeat calls are harmless.
        /// </summary>
        public void LeaveConference()
        {
           
            if (_joinConferenceArgs != null && _websyncClient != null)
            {
                var channelName = _joinConferenceArgs.SessionId;
                var leaveConferenceArgs = new LeaveConferenceArgs("/" + channelName)
                {
                    OnSuccess = OnSuccessfullyLeftConference,
                    OnFailure = FailureWhileLeavingConference
                };

                _websyncClient.LeaveConference(leaveConferenceArgs);

                //metadata cleaning
                var metaDataChannelString = GetMetadataChannelString();
                var metaDataChannelArgs = new LeaveConferenceArgs(metaDataChannelString)
                {
                    OnSuccess = OnSuccessfullyLeftMetaDataChannel,
                    OnFailure = OnFailedToLeaveMetaDataChannel
                };

                _websyncClient.LeaveConference(metaDataChannelArgs);
            }

            // Cleared after the leave requests, because building those requests needs the session
            // id.
            _joinConferenceArgs = null;
            _joined = false;
            _createdMediaObjects = false;

            RemoveHeadersFromHttpCalls();

            if (_websyncClient!= null)
            {
                _websyncClient.Disconnect();
            }
            _websyncClient = null;
        }

        void OnFailedToLeaveMetaDataChannel(LeaveConferenceFailureArgs p)
        {
            
        }

        void OnSuccessfullyLeftMetaDataChannel(LeaveConferenceSuccessArgs p)
        {
            
        }

        void OnSuccessfullyLeftConference(LeaveConferenceSuccessArgs p)
        {

        }

        void FailureWhileLeavingConference(LeaveConferenceFailureArgs p)
        {

        }

        /// <summary>
        /// When the VoIP model is valid, the request-id and Correlation-Context headers are removed
        /// from later HTTP calls. Each header is removed only if its value is present.
        /// </summary>
        void RemoveHeadersFromHttpCalls()
        {
            Foundation.Core.BusinessLayer.Logger.Log.Message($"Removing video call correlation id from request header");
            var voipService = _locator.CreateInstance<IVoIPCallService>();
            var voipDetails = voipService.GetVoIPModel();
            if (voipDetails.IsValid)
            {
                var httpManager = _locator.CreateInstance<IHttpManager>();

                var voip = voipDetails.Object;
                if (voip.RequestId != null)
                {
                    var changeRequestIdHeaderArgs = new ChangeHeaderArgs("request-id", voip.RequestId);
                    httpManager.RemoveFromHeader(changeRequestIdHeaderArgs);
                }

                if (voip.CorrelationContext != null)
                {
                    var changeRequestIdHeaderArgs = new ChangeHeaderArgs("Correlation-Context", voip.CorrelationContext);
                    httpManager.RemoveFromHeader(changeRequestIdHeaderArgs);
                }
            }
        }
        #endregion

        #region Event Propogation
        /// <summary>
        /// Raises the event for the camera only when there are subscribers. Callers are the
        /// VideoMuted setter.
        /// </summary>
        private void OnVideoMutedStateChanged(bool muted)
        {
            if (MediaMuteStateChanged == null)
            {
                return;
            }

            MediaMuteStateChanged(this, new MediaMuteStateChangedArgs()
            {
                Media = Enums.MediaType.Camera,
                Muted = muted
            });
        }

        /// <summary>
        /// The microphone counterpart of OnVideoMutedStateChanged. Only the AudioMuted property
        /// setter calls it.
        /// </summary>
        private void OnAudioMutedStateChanged(bool muted)
        {
            if (MediaMuteStateChanged == null)
            {
                return;
            }

            MediaMuteStateChanged(this, new MediaMuteStateChangedArgs()
            {
                Media = Enums.MediaType.Microphone,
                Muted = muted
            });
        }
        #endregion
    }
}
