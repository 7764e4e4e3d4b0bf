/*
 * Gathers the data needed to join a call in one background task: it fetches Zentanix details from
 * the backend, deserializes the JSON payload into a VoipPayload, and then requests the VoIP
 * configuration for that payload, within a configured timeout. StartPrepareVideoCallAsync starts
 * that task and stores it, so GetPrepareVideoCallResultAsync can later return the same task's
 * status. The three cached fields are shared between the task and the public Prepare methods, and
 * whichever runs first fills them. A value cached early is reused until
 * CleanupVideoCallDataPreparation cancels the task and clears everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Manager.HttpManager;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    public class VideoCallDataPreparationService : IVideoCallDataPreparationService
    {
        #region Fields
        private readonly ISerializationService _serializationService;
        private readonly IVideoCallLogger _videoCallLogger;
        private readonly IVideoCallBackendService _videoCallBackendService;
        private readonly IVideoCallConfigurationService _videoCallConfigurationService;

        /// <summary>
        /// Null before the first start and after cleanup, in which case
        /// GetPrepareVideoCallResultAsync yields a completed Failed status.
        /// </summary>
        private Task<PreparationStatus> _callPreparationTask;
        /// <summary>
        /// Cancelled by StopPrepareVideoCall, by cleanup, or by the timeout set in
        /// InitializeCancellationTokenSource.
        /// </summary>
        private CancellationTokenSource _callPreparationCancellationTokenSource;

        /// <summary>
        /// These caches outlive a single preparation; only cleanup resets them, so a second call
        /// without cleanup reuses the first call's details and payload.
        /// </summary>
        private ZentanixDetails _zentanixDetails;
        private VoipPayload _voipPayload;
        private VoipConfiguration _voipConfiguration;
        #endregion

        #region ctor
        public VideoCallDataPreparationService(ISerializationService serializationService,
                                               IVideoCallLogger videoCallLogger,
                                               IVideoCallConfigurationService videoCallConfigurationService,
                                               IVideoCallBackendService videoCallBackendService)
        {
            _serializationService = serializationService;
            _videoCallLogger = videoCallLogger;
            _videoCallBackendService = videoCallBackendService;
            _videoCallConfigurationService = videoCallConfigurationService;
        }
        #endregion

        #region Interface Implementation
        /// <summary>
        /// The returned Task is the PreparationStatus task typed as a plain Task, so callers read
        /// the status through GetPrepareVideoCallResultAsync. A synchronous failure, such as
        /// CancelAfter rejecting a negative timeout other than -1, is logged and stored as a
        /// completed Failed task instead of being thrown.
        /// </summary>
        public Task StartPrepareVideoCallAsync(string payload)
        {
            try
            {
                InitializeCancellationTokenSource();
                _callPreparationTask = StartPrepareVideoCallInternalAsync(payload, _callPreparationCancellationTokenSource.Token);

                return _callPreparationTask;
            }
            catch (Exception exception)
            {
                LogErrorStartPrepareCall(exception);
                _callPreparationTask = Task.FromResult(PreparationStatus.Failed);
                return _callPreparationTask;
            }
        }

        /// <summary>
        /// Only signals cancellation. The running task notices it at the check after its current
        /// step and then finishes with Failed.
        /// </summary>
        public void StopPrepareVideoCall()
        {
            _callPreparationCancellationTokenSource?.Cancel();
        }

        public Task<PreparationStatus> GetPrepareVideoCallResultAsync()
        {
            return _callPreparationTask ?? Task.FromResult(PreparationStatus.Failed);
        }

        /// <summary>
        /// Returns null when the payload or configuration is missing, for example when preparation
        /// failed or never ran. Zentanix details are optional, and a missing name becomes an empty
        /// string. The same callArgs instance is filled in and returned.
        /// </summary>
        public CallArgs PrepareJoinCallArguments(CallArgs callArgs)
        {
            if (_voipPayload == null || _voipConfiguration == null)
            {
                return null;
            }

            callArgs.Name = _zentanixDetails?.Name ?? string.Empty;
            callArgs.SessionId = _voipPayload.SessionId;
            callArgs.CallType = _voipPayload.CallType;
            callArgs.DomainName = _voipConfiguration.DomainName;
            callArgs.DomainKey = _voipConfiguration.DomainKey;
            callArgs.WebSyncUrl = _voipConfiguration.WebSyncUrl;
            callArgs.IceLinkServers = SetIceLinkServers();

            return callArgs;
        }

        /// <summary>
        /// Keeps configured servers in their order, but only those with both Url and Username
        /// non-empty. For example, of three servers where one has an empty Username, two are
        /// returned.
        /// </summary>
        private IList<IceLinkServer> SetIceLinkServers()
        {
            IList<IceLinkServer> iceLinkServers = new List<IceLinkServer>();

            foreach (IceLinkServer server in _voipConfiguration.IceLinkServers)
            {
                if (IceLinkServersWithUrlAndUsername(server))
                {
                    iceLinkServers.Add(server);
                }
            }

            return iceLinkServers;
        }

        private bool IceLinkServersWithUrlAndUsername(IceLinkServer server)
        {
            return !string.IsNullOrEmpty(server.Url) && !string.IsNullOrEmpty(server.Username);
        }

        /// <summary>
        /// Returns the cached details, or fetches and caches them. A second caller arriving before
        /// the first fetch completes starts its own fetch.
        /// </summary>
        public async Task<ZentanixDetails> PrepareZentanixDetailsAsync()
        {
            return _zentanixDetails ?? (_zentanixDetails = await GetZentanixDetailsAsyncInternal().ConfigureAwait(continueOnCapturedContext: false));
        }

        /// <summary>
        /// Cancels before disposing, so a preparation still running sees cancellation. Clearing the
        /// fields makes the next start fetch everything again.
        /// </summary>
        public void CleanupVideoCallDataPreparation()
        {
            _callPreparationCancellationTokenSource?.Cancel();
            _callPreparationCancellationTokenSource?.Dispose();

            _callPreparationCancellationTokenSource = null;
            _callPreparationTask = null;
            _voipPayload = null;
            _zentanixDetails = null;
            _voipConfiguration = null;
        }

        public VoipPayload PrepareVoipPayload(string payload)
        {
            return _voipPayload ?? (_voipPayload = GetVoipPayload(payload));
        }

        /// <summary>
        /// The order is required because the configuration request sends _voipPayload, so the
        /// payload must be deserialized first. The result is Success only when a configuration came
        /// back. Cancellation and any other exception, including a deserialization error, end as
        /// Failed.
        /// </summary>
        private async Task<PreparationStatus> StartPrepareVideoCallInternalAsync(string payload, CancellationToken callCancellationToken)
        {
            try
            {
                _videoCallLogger.Message("StartPrepareVideoCallInternalAsync START");
                await InitZentanixDetailsWhenMissing(callCancellationToken);
                InitVoipPayloadWhenMissing(payload, callCancellationToken);
                await SetVoipConfiguration(callCancellationToken);
                _videoCallLogger.Message("StartPrepareVideoCallInternalAsync END");

                return _voipConfiguration == null ? PreparationStatus.Failed : PreparationStatus.Success;
            }
            catch (OperationCanceledException)
            {
                LogStartPrepareVideoCallCancelled();
                return PreparationStatus.Failed;
            }
            catch (Exception exception)
            {
                LogErrorStartPrepareVideoCall(exception);
                return PreparationStatus.Failed;
            }
        }

        private async Task SetVoipConfiguration(CancellationToken callCancellationToken)
        {
            _videoCallLogger.Message("GetVoipConfigurationAsync START");
            // The backend call is not given the token, so a stop or timeout is noticed only after
            // it returns. By then the field is already assigned, even though the status will be
            // Failed.
            _voipConfiguration = await _videoCallBackendService.GetVoipConfigurationAsync(_voipPayload).ConfigureAwait(continueOnCapturedContext: false);
            callCancellationToken.ThrowIfCancellationRequested();
            _videoCallLogger.Message("GetVoipConfigurationAsync END", GetVoipConfigurationLogProperty());
        }

        private void InitVoipPayloadWhenMissing(string payload, CancellationToken callCancellationToken)
        {
            if (_voipPayload == null)
            {
                LogRetrievedPayloadStart();
                _voipPayload = GetVoipPayload(payload);
                // Deserialization is not interruptible; cancellation is checked only once it has
                // finished.
                callCancellationToken.ThrowIfCancellationRequested();
                LogRetrievedPayloadEnd();
            }

            // Runs even when the payload was already cached, so the call type is logged on every
            // preparation.
            LogPayloadCallType();
        }

        private async Task InitZentanixDetailsWhenMissing(CancellationToken callCancellationToken)
        {
            if (_zentanixDetails == null)
            {
                _videoCallLogger.Message("GetZentanixDetailsAsync START");
                _zentanixDetails = await GetZentanixDetailsAsyncInternal().ConfigureAwait(continueOnCapturedContext: false);
                // The details are already cached at this point, so a cancelled run still leaves
                // them for later use.
                callCancellationToken.ThrowIfCancellationRequested();
                _videoCallLogger.Message("GetZentanixDetailsAsync END");
            }
        }

        private Task<ZentanixDetails> GetZentanixDetailsAsyncInternal()
        {
            return _videoCallBackendService.GetZentanixDetailsAsync();
        }

        private VoipPayload GetVoipPayload(string payload)
        {
            return _serializationService.DeserializeJsonString<VoipPayload>(payload);
        }

        private Dictionary<string, string> GetVoipPayloadLogProperty()
        {
            return new Dictionary<string, string>
            {
                { "SessionId", _voipPayload?.SessionId },
                { "Origin", _voipPayload?.Origin.ToString() }
            };
        }

        private Dictionary<string, string> GetVoipConfigurationLogProperty()
        {
            return new Dictionary<string, string>
            {
                { "IceLinkServerUrl", _voipConfiguration?.IceLinkServers.FirstOrDefault()?.Url }
            };
        }

        private void InitializeCancellationTokenSource()
        {
            _callPreparationCancellationTokenSource = new CancellationTokenSource();
            // CancelAfter starts the timeout from this moment, covering all three steps together.
            // A value of -1 means no timeout.
            int callPreparationTimeoutInMilliSeconds = _videoCallConfigurationService.VideoCallConfiguration.CallPreparationTimeoutInMilliSeconds;
            _callPreparationCancellationTokenSource.CancelAfter(callPreparationTimeoutInMilliSeconds);
        }
        #endregion

        #region Logging
        private void LogErrorStartPrepareVideoCall(Exception exception)
        {
            _videoCallLogger.Error("Exception occured in StartPrepareVideoCallInternalAsync");
            _videoCallLogger.Exception(exception);
        }

        private void LogStartPrepareVideoCallCancelled()
        {
            _videoCallLogger.Message("StartPrepareVideoCallInternalAsync task cancelled");
        }

        private void LogErrorStartPrepareCall(Exception exception)
        {
            _videoCallLogger.Error("Exception in StartPrepareVideoCallAsync");
            _videoCallLogger.Exception(exception);
        }

        private void LogRetrievedPayloadEnd()
        {
            _videoCallLogger.Message("Retrieve Payload END");
        }

        private void LogRetrievedPayloadStart()
        {
            _videoCallLogger.Message("Retrieve Payload START");
        }

        private void LogPayloadCallType()
        {
            _videoCallLogger.Message($"Retrieved payload information for {_voipPayload?.CallType} call", GetVoipPayloadLogProperty());
        }
        #endregion
    }
}
