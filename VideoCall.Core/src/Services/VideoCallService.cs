/*
 * Coordinates one call session. StartPrepareCall parses the push payload, tags the logger with its
 * ids and starts data, metadata-channel and BLE preparation in the background. JoinCallAsync later
 * awaits those results, the iOS view readiness and the permissions in that order, then hands the
 * prepared arguments to the ice link adapter. Adapter state changes are turned into
 * ConnectionStateChanged events, and every failure path raises Closed and tears the session down
 * through CleanupVideoCallSession. The cached payload and the _canLeaveCall flag are the shared
 * state; cleanup resets both and detaches the adapter handlers, so a new session needs
 * StartPrepareCall again to receive messages.
 */
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.Ui.MVVM;
using System.Collections.Generic;
using System.Threading.Tasks;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    public class VideoCallService : IVideoCallService
    {
        private readonly IVideoCallLogger _videoCallLogger;
        private readonly IIceLinkAdapter _iceLinkAdapter;
        private readonly IVideoCallDataPreparationService _videoCallDataPreparationService;
        private readonly IVideoCallChannelPreparationService _videoCallChannelPreparationService;
        private readonly IVideoCallViewPreparationService _videoCallViewPreparationService;
        private readonly IVideoCallPermissionService _videoCallPermissionService;
        private readonly IVideoCallBleService _videoCallBleService;
        private readonly IVideoCallDataTrackingService _videoCallDataTrackingService;

        /// <summary>
        /// True only between a successful hand-off to the adapter and the next LeaveCall or
        /// cleanup. LeaveCall does nothing while it is false, and TrackCallEnded reads it to decide
        /// which side ended the call.
        /// </summary>
        private bool _canLeaveCall = false;

        /// <summary>
        /// Payload parsed from the push message. CallOrigin, CallType, RequestId and SessionContext
        /// fall back to Unknown, None or null while it is unset, and cleanup clears it again.
        /// </summary>
        private VoipPayload _voipPayload;

        public VideoCallService(
            IVideoCallLogger videoCallLogger,
            IIceLinkAdapter iceLinkAdapter,
            IVideoCallDataPreparationService videoCallDataPreparationService,
            IVideoCallChannelPreparationService videoCallChannelPreparationService,
            IVideoCallViewPreparationService videoCallViewPreparationService,
            IVideoCallPermissionService videoCallPermissionService,
            IVideoCallDataTrackingService videoCallDataTrackingService,
            IVideoCallBleService videoCallBleService)
        {
            _videoCallLogger = videoCallLogger;
            _iceLinkAdapter = iceLinkAdapter;
            _videoCallDataPreparationService = videoCallDataPreparationService;
            _videoCallChannelPreparationService = videoCallChannelPreparationService;
            _videoCallViewPreparationService = videoCallViewPreparationService;
            _videoCallPermissionService = videoCallPermissionService;
            _videoCallDataTrackingService = videoCallDataTrackingService;
            _videoCallBleService = videoCallBleService;
        }

        public CallOrigin CallOrigin => _voipPayload != null ? _voipPayload.Origin : CallOrigin.Unknown;

        public CallType CallType => _voipPayload != null ? _voipPayload.CallType : CallType.None;

        public event System.EventHandler<ConnectionState> ConnectionStateChanged;

        public event System.EventHandler<MessageReceivedArgs> MessageReceived;

        /// <summary>
        /// Set only when the adapter reports Connected and reset by cleanup, so it stays false
        /// during preparation and while connecting.
        /// </summary>
        public bool IsCallInProgress { get; private set; }

        public string RequestId => _voipPayload?.RequestId;

        public string SessionContext => _voipPayload?.CorrelationContext;

        /// <summary>
        /// Passes straight through to the data preparation service; nothing is cached here.
        /// </summary>
        public Task<ZentanixDetails> GetCallerDetailsAsync()
        {
            _videoCallLogger.Message($"GetZentanixDetailsAsync invoked");

            return _videoCallDataPreparationService.PrepareZentanixDetailsAsync();
        }

        /// <summary>
        /// Always parses again and overwrites the cached payload, whereas InitVoipPayloadIfNull
        /// keeps a payload that already exists.
        /// </summary>
        public VoipPayload GetDataFromPayload(string payload)
        {
            _videoCallLogger.Message($"GetDataFromPayload invoked");
            return _voipPayload = _videoCallDataPreparationService.PrepareVoipPayload(payload);
        }

        /// <summary>
        /// A step inside JoinCallInternalAsync that fails has already reported the failure and
        /// closed the session, so a false result just returns. Only exceptions thrown outside those
        /// handled paths reach the catch, which records the failure and closes here.
        /// </summary>
        public async Task JoinCallAsync(CallArgs callArgs)
        {
            try
            {
                LogJoinCallStart();

                if(await JoinCallInternalAsync(callArgs) == false)
                {
                    return;
                }

                LogJoinCallEnd();

            }
            catch (System.Exception exception)
            {
                LogErrorJoinCall(exception);
                // Cleared before closing, so a LeaveCall made by a handler of the Closed event
                // does nothing rather than reaching the adapter.
                _canLeaveCall = false;
                HandleJoinCallFailure(exception.Message);
            }
        }

        /// <summary>
        /// Reaches the adapter at most once per join; calls before JoinCallWithIceLink or after
        /// cleanup do nothing. Because the flag is cleared here, the Closed state that follows is
        /// tracked as ended by EndCallOrigin.Patient.
        /// </summary>
        public void LeaveCall()
        {
            if (_canLeaveCall)
            {
                _videoCallLogger.Message($"LeaveCall invoked");
                _iceLinkAdapter.LeaveCall();
                _canLeaveCall = false;
            }
        }

        /// <summary>
        /// Passes straight through to the adapter, with no check that a call has been joined.
        /// </summary>
        public void PauseLocalMedia()
        {
            _videoCallLogger.Message($"PauseLocalMedia invoked");
            _iceLinkAdapter.PauseLocalMedia();
        }

        public void ResumeLocalMedia()
        {
            _videoCallLogger.Message($"ResumeLocalMedia invoked");
            _iceLinkAdapter.ResumeLocalMedia();
        }

        /// <summary>
        /// The UI reports view readiness here. The report may come before or after JoinCallAsync
        /// starts waiting for it, and the view preparation service handles both orders.
        /// </summary>
        public void SetUIPreparationStatus(PreparationStatus preparationStatus)
        {
            _videoCallLogger.Message($"SetVideoCallViewPreparationResult : {preparationStatus.ToString()}");
            _videoCallViewPreparationService.SetVideoCallViewPreparationResult(preparationStatus);
        }

        /// <summary>
        /// The logger is set up first so that later log lines carry the request and session ids.
        /// Data preparation and the metadata channel are started without awaiting; JoinCallAsync
        /// collects their results later through the Get...ResultAsync methods. The channel join is
        /// given an empty CallArgs.
        /// </summary>
        public void StartPrepareCall(string payload)
        {
            InitializeLogger(payload);
            // Subscribed here, before any join, so metadata messages are forwarded during
            // preparation; it is removed only in CleanupVideoCallSession.
            _iceLinkAdapter.MessageReceived += OnMessageReceived;

            _videoCallDataPreparationService.StartPrepareVideoCallAsync(payload).FireAndForgetSafeAsync();
            _videoCallChannelPreparationService.JoinMetadataChannelAsync(new CallArgs()).FireAndForgetSafeAsync();

            _videoCallBleService.SetupVideoCallBleServices();
        }

        /// <summary>
        /// Stops both background preparations and then cleans up the whole session. No Closed event
        /// is raised on this path.
        /// </summary>
        public void StopPrepareCall()
        {
            _videoCallLogger.Message($"StopPrepareCall invoked");
            _videoCallDataPreparationService.StopPrepareVideoCall();
            _videoCallChannelPreparationService.StopJoinMetadataChannel();
            CleanupVideoCallSession();
        }

        /// <summary>
        /// All the work happens synchronously, and the returned task is already complete.
        /// </summary>
        public Task DeclineCallAsync()
        {
            _videoCallLogger.Message($"DeclineCallAsync invoked");
            StopPrepareCall();
            return Task.CompletedTask;
        }

        public void ToggleAudioMute()
        {
            _videoCallLogger.Message($"ToggleAudioMute invoked");
            _iceLinkAdapter.ToggleAudioMute();
        }

        public void ToggleVideoMute()
        {
            _videoCallLogger.Message($"ToggleVideoMute invoked");
            _iceLinkAdapter.ToggleVideoMute();
        }

        /// <summary>
        /// Connecting and Closing pass through unchanged, and Connected also marks the call as in
        /// progress. Closed first records who ended the call and then closes and cleans up. Any
        /// other state is only logged.
        /// </summary>
        private void OnIceLinkConnectionStateChanged(object sender, ConnectionState state)
        {
            _videoCallLogger.Message($"OnIceLinkConnectionStateChanged to {state}");

            switch (state)
            {
                case ConnectionState.Connecting:
                    ConnectionStateChanged?.Invoke(this, ConnectionState.Connecting);
                    break;
                case ConnectionState.Connected:
                    InvokeSuccessConnection();
                    break;
                case ConnectionState.Closing:
                    ConnectionStateChanged?.Invoke(this, ConnectionState.Closing);
                    break;
                case ConnectionState.Closed:
                    // Must run before InvokeCloseConnection, because its cleanup resets
                    // _canLeaveCall and every call would then be tracked as ended by the patient.
                    TrackCallEnded();
                    InvokeCloseConnection();
                    break;
            }
        }

        /// <summary>
        /// Raises the event again with this service as the sender, so subscribers never see the
        /// adapter.
        /// </summary>
        private void OnMessageReceived(object sender, MessageReceivedArgs args)
        {
            _videoCallLogger.Message($"OnMessageReceived. {args.Key} : {args.Value}");
            MessageReceived?.Invoke(this, args);
        }

        /// <summary>
        /// The handler is attached before JoinCall so that a state change raised during the join is
        /// not missed. The flag is set only after JoinCall returns, so if JoinCall throws,
        /// LeaveCall stays a no-op.
        /// </summary>
        private void JoinCallWithIceLink(CallArgs preparedCallArgs)
        {
            _videoCallLogger.Message($"iceLinkAdapter.JoinCall() is invoked");
            _iceLinkAdapter.ConnectionStateChanged += OnIceLinkConnectionStateChanged;
            _iceLinkAdapter.JoinCall(preparedCallArgs);
            _canLeaveCall = true;
        }

        private void InvokeSuccessConnection()
        {
            _videoCallLogger.Message($"Invoke ConnectionState.Connected");
            IsCallInProgress = true;
            ConnectionStateChanged?.Invoke(this, ConnectionState.Connected);
        }

        /// <summary>
        /// Records the failure reason and then closes, which also runs the full session cleanup.
        /// </summary>
        private void HandleJoinCallFailure(string failureMessage)
        {
            _videoCallDataTrackingService.TrackCallFailed(failureMessage);
            InvokeCloseConnection();
        }

        /// <summary>
        /// The event is raised before cleanup, so handlers can still read RequestId, CallType and
        /// the other payload values; after cleanup these return their defaults.
        /// </summary>
        private void InvokeCloseConnection()
        {
            _videoCallLogger.Message($"Invoke ConnectionState.Closed");
            ConnectionStateChanged?.Invoke(this, ConnectionState.Closed);
            CleanupVideoCallSession();
        }

        /// <summary>
        /// Resets the flags and the payload, asks each helper service to clean up, and detaches
        /// both adapter handlers so that events from an old session no longer reach this service.
        /// </summary>
        private void CleanupVideoCallSession()
        {
            IsCallInProgress = false;
            _canLeaveCall = false;

            _voipPayload = null;

            _videoCallDataPreparationService.CleanupVideoCallDataPreparation();
            _videoCallChannelPreparationService.CleanupMetadataChannel();
            _videoCallViewPreparationService.CleanupVideoCallViewPreparation();
            _videoCallBleService.CleanUpVideoCallBleServices();

            _iceLinkAdapter.ConnectionStateChanged -= OnIceLinkConnectionStateChanged;
            _iceLinkAdapter.MessageReceived -= OnMessageReceived;

            _videoCallLogger.Message($"CleanupVideoCallSession invoked");
        }

        /// <summary>
        /// Chooses by CallType from the cached payload. None, or any type other than video or
        /// audio, gives a null permission, which RequestPermissionsAsync treats as a failed join.
        /// </summary>
        private Task<Permission> GetCallPermissionsAsync(OperatingSystem operatingSystem)
        {
            switch (CallType)
            {
                case CallType.Video:
                    return _videoCallPermissionService.GetVideoCallPermissionsAsync(operatingSystem);
                case CallType.Audio:
                    return _videoCallPermissionService.GetAudioCallPermissionsAsync(operatingSystem);
                default:
                    return Task.FromResult<Permission>(null);
            }
        }

        /// <summary>
        /// Tracks both the call failure and the denied permission type, and logs the status and the
        /// DoNotAskAgain flag before closing.
        /// </summary>
        private void HandlePermissionDenial(Permission permission, CallArgs callArgs)
        {
            _videoCallDataTrackingService.TrackCallFailed("Call permission denied");
            _videoCallDataTrackingService.TrackCallPermission(PermissionStatus.Denied, permission.Type.ToString());
            _videoCallLogger.Message(permission.Type + $" is with status: {permission.Status}", GetPermissionLogProperties(permission));
            CloseConnectionAfterPermissionDenied(permission, callArgs);
        }

        /// <summary>
        /// The denial dialog is shown for a denial on iOS, or for a denial with DoNotAskAgain on
        /// any platform, and gets InvokeCloseConnection as its callback instead of closing at once.
        /// For example, Android with Denied and DoNotAskAgain false closes immediately without a
        /// dialog, as does any other status that is not Granted.
        /// </summary>
        private void CloseConnectionAfterPermissionDenied(Permission permission, CallArgs callArgs)
        {
            if (PermissionDeniedOniOS(permission, callArgs) || PermissionDeniedPermanent(permission))
            {
                _videoCallPermissionService.ShowPermissionDenialDialog(permission, InvokeCloseConnection);
            }
            else
            {
                InvokeCloseConnection();
            }
        }

        private bool PermissionDeniedOniOS(Permission permission, CallArgs callArgs) => permission.Status == PermissionStatus.Denied && callArgs.Platform == OperatingSystem.iOS;

        private bool PermissionDeniedPermanent(Permission permission) => permission.Status == PermissionStatus.Denied && permission.DoNotAskAgain;

        /// <summary>
        /// A payload already cached by GetDataFromPayload is reused, and the log context is built
        /// from whichever payload is present.
        /// </summary>
        private void InitializeLogger(string payload)
        {
            InitVoipPayloadIfNull(payload);
            SetCorrelationContextOfLogger();
        }

        /// <summary>
        /// With no payload, both ids in the context are null rather than causing an error.
        /// </summary>
        private void SetCorrelationContextOfLogger()
        {
            var logContext = new CorrelationContext()
            {
                RequestId = _voipPayload?.RequestId,
                SessionContext = _voipPayload?.CorrelationContext
            };

            _videoCallLogger.SetCorrelationContext(logContext);
        }

        private void InitVoipPayloadIfNull(string payload)
        {
            if (_voipPayload == null)
            {
                _voipPayload = _videoCallDataPreparationService.PrepareVoipPayload(payload);
            }
        }

        private Dictionary<string, string> GetPermissionLogProperties(Permission permission) => new Dictionary<string, string>
            {
                { "PermissionStatus", permission.Status.ToString() },
                { "DoNotAskAgain", permission.DoNotAskAgain.ToString() }
            };

        /// <summary>
        /// If the flag is still true, LeaveCall was never called locally, so the end is tracked as
        /// EndCallOrigin.Zentanix; otherwise it is tracked as EndCallOrigin.Patient.
        /// </summary>
        private void TrackCallEnded()
        {
            if (_canLeaveCall)
            {
                _videoCallDataTrackingService.TrackCallEnded(EndCallOrigin.Zentanix);
            }
            else
            {
                _videoCallDataTrackingService.TrackCallEnded(EndCallOrigin.Patient);
            }
        }

        /// <summary>
        /// The steps run in a fixed order, and each one stops the join at its first failure. Every
        /// failing step has already raised Closed through HandleJoinCallFailure or
        /// HandlePermissionDenial, so this method only returns false. It returns true only after
        /// the hand-off to the adapter.
        /// </summary>
        private async Task<bool> JoinCallInternalAsync(CallArgs callArgs)
        {
            PreparationStatus statusPrepareVideoCall = await PrepareVideoCallAsync();
            if (IsPreparationStatusNotSuccess(statusPrepareVideoCall))
            {
                return false;
            }

            PreparationStatus statusJoinMetadataChannel = await JoinMetadataChannelAsync();
            if (IsPreparationStatusNotSuccess(statusJoinMetadataChannel))
            {
                return false;
            }

            // Only iOS waits for the UI to report view readiness; on other platforms this step
            // succeeds at once.
            PreparationStatus statusVideoCallViewPreparationForIos = await VideoCallViewPreparationForiOSAsync(callArgs, statusPrepareVideoCall);
            if (IsPreparationStatusNotSuccess(statusVideoCallViewPreparationForIos))
            {
                return false;
            }

            if (await RequestPermissionsAsync(callArgs) == false)
            {
                return false;
            }

            // The grant is tracked before the arguments are prepared, under the permission type
            // "None".
            _videoCallDataTrackingService.TrackCallPermission(PermissionStatus.Granted, "None");

            CallArgs preparedCallArgs = PrepareJoinCallArguments(callArgs);
            if (preparedCallArgs == null)
            {
                return false;
            }

            JoinCallWithIceLink(preparedCallArgs);

            return true;
        }

        /// <summary>
        /// On failure the status name is put into the tracked reason, for example
        /// "CallPreparationResult : Failed".
        /// </summary>
        private async Task<PreparationStatus> PrepareVideoCallAsync()
        {
            _videoCallLogger.Message($"GetPrepareVideoCallResultAsync START");
            PreparationStatus callPreparationResult = await _videoCallDataPreparationService.GetPrepareVideoCallResultAsync();
            if (IsPreparationStatusNotSuccess(callPreparationResult))
            {
                _videoCallLogger.Error($"DataPreparation failed");
                HandleJoinCallFailure("CallPreparationResult : " + callPreparationResult.ToString());
                return callPreparationResult;
            }

            _videoCallLogger.Message($"GetPrepareVideoCallResultAsync END");

            return callPreparationResult;
        }

        /// <summary>
        /// This is the same pattern as PrepareVideoCallAsync, but it waits for the metadata channel
        /// join started in StartPrepareCall.
        /// </summary>
        private async Task<PreparationStatus> JoinMetadataChannelAsync()
        {
            _videoCallLogger.Message($"GetJoinMetadataChannelResultAsync START");
            PreparationStatus callPreparationResult = await _videoCallChannelPreparationService.GetJoinMetadataChannelResultAsync();

            if (IsPreparationStatusNotSuccess(callPreparationResult))
            {
                _videoCallLogger.Error($"GetJoinMetadataChannelResultAsync failed");
                HandleJoinCallFailure("CallPreparationResult : " + callPreparationResult.ToString());
                return callPreparationResult;
            }

            _videoCallLogger.Message($"GetJoinMetadataChannelResultAsync END");

            return callPreparationResult;
        }

        /// <summary>
        /// Returns Success at once when the platform is not iOS. On iOS the result is either the
        /// UI's report or Failed when the view timeout expires.
        /// </summary>
        private async Task<PreparationStatus> VideoCallViewPreparationForiOSAsync(CallArgs callArgs, PreparationStatus statusPrepareVideoCall)
        {
            PreparationStatus callPreparationResult = PreparationStatus.Success;
            if (callArgs.Platform == OperatingSystem.iOS)
            {
                _videoCallLogger.Message($"GetVideoCallViewPreparationResultAsync START");
                callPreparationResult = await _videoCallViewPreparationService.GetVideoCallViewPreparationResultAsync();
                if (IsPreparationStatusNotSuccess(callPreparationResult))
                {
                    _videoCallLogger.Error($"ViewPreparation failed");
                    HandleJoinCallFailure("CallViewPreparationResult : " + callPreparationResult.ToString());
                    return callPreparationResult;
                }

                _videoCallLogger.Message($"GetVideoCallViewPreparationResultAsync END");

                return callPreparationResult;
            }
            return callPreparationResult;
        }

        /// <summary>
        /// A null permission means the call type is unknown, and the join closes with that reason.
        /// Any status other than Granted takes the denial path, which may show a dialog before
        /// closing.
        /// </summary>
        private async Task<bool> RequestPermissionsAsync(CallArgs callArgs)
        {
            _videoCallLogger.Message($"RequestPermissions START");
            Permission permission = await GetCallPermissionsAsync(callArgs.Platform);

            if (permission == null)
            {
                _videoCallLogger.Message($"Unknown call type. Permissions are NULL. Closing connection");
                HandleJoinCallFailure("Unknown call type");
                return false;
            }

            if (permission.Status != PermissionStatus.Granted)
            {
                HandlePermissionDenial(permission, callArgs);
                return false;
            }

            _videoCallLogger.Message($"RequestPermissions END");
            return true;
        }

        /// <summary>
        /// A null result from the data preparation service ends the join with a tracked failure and
        /// a Closed event.
        /// </summary>
        private CallArgs PrepareJoinCallArguments(CallArgs callArgs)
        {
            _videoCallLogger.Message($"PrepareJoinCallArguments START");
            CallArgs preparedCallArgs = _videoCallDataPreparationService.PrepareJoinCallArguments(callArgs);
            if (preparedCallArgs == null)
            {
                _videoCallLogger.Error($"PrepareCall arguments are null");
                HandleJoinCallFailure("PreparedCallArgs failed");
                return null;
            }

            _videoCallLogger.Message($"PrepareJoinCallArguments END");
            return preparedCallArgs;
        }

        /// <summary>
        /// Only Success passes; every other PreparationStatus value counts as a failure.
        /// </summary>
        private bool IsPreparationStatusNotSuccess(PreparationStatus callPreparationResult) =>
            callPreparationResult != PreparationStatus.Success;

        private void LogErrorJoinCall(System.Exception exception)
        {
            _videoCallLogger.Error($"An unknown exception at JoinCallAsync");
            _videoCallLogger.Exception(exception);
        }

        private void LogJoinCallEnd() => _videoCallLogger.Message($"JoinCallAsync END");

        private void LogJoinCallStart() => _videoCallLogger.Message($"JoinCallAsync START");
    }
}
