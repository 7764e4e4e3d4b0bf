/*
 * Prepares a call and joins its metadata channel, but only when the configured signalling type is
 * ExtendedAuto; any other type skips the work and reports Success. JoinMetadataChannelAsync runs
 * three steps in order: await data preparation, prepare the call arguments, then hand them to the
 * IceLink adapter. It stores the resulting task so GetJoinMetadataChannelResultAsync can hand the
 * same outcome to a later caller. A CancellationTokenSource with the configured timeout limits the
 * run and is checked after each step. StopJoinMetadataChannel cancels it, and
 * CleanupMetadataChannel cancels, disposes and clears both fields.
 */
using System;
using Foundation.Core.BusinessLayer.HttpManager;
using VideoCall.Core.Models;
using System.Threading;
using System.Threading.Tasks;

namespace VideoCall.Core.Services
{
    public class VideoCallChannelPreparationService : IVideoCallChannelPreparationService
    {
        private readonly IVideoCallLogger _videoCallLogger;
        private readonly IVideoCallDataPreparationService _videoCallDataPreparationService;
        private readonly IVideoCallConfigurationService _videoCallConfigurationService;
        private readonly IIceLinkAdapter _iceLinkAdapter;

        /// <summary>
        /// Shared between joining and result queries. It is null before any ExtendedAuto join and
        /// after cleanup, and the result query reports null as Failed.
        /// </summary>
        private Task<PreparationStatus> _channelPreparationTask;
        private CancellationTokenSource _channelPreparationCancellationTokenSource;

        public VideoCallChannelPreparationService(IVideoCallLogger videoCallLogger, IVideoCallDataPreparationService videoCallDataPreparationService, IVideoCallConfigurationService videoCallConfigurationService, IIceLinkAdapter iceLinkAdapter)
        {
            _videoCallLogger = videoCallLogger;
            _videoCallDataPreparationService = videoCallDataPreparationService;
            _videoCallConfigurationService = videoCallConfigurationService;
            _iceLinkAdapter = iceLinkAdapter;
        }

        public Task JoinMetadataChannelAsync(CallArgs callArgs)
        {
            try
            {
                // IsExplicitJoinSupported is true for every type except ExtendedAuto. Those types
                // return at once and leave the stored task and token source untouched.
                if (IsExplicitJoinSupported())
                {
                    LogSignallingTypeNotSupported();

                    // Returned as a plain Task, so callers needing the status read it through
                    // GetJoinMetadataChannelResultAsync.
                    return Task.FromResult(PreparationStatus.Success);
                }

                InitializePreparationCancellationTokenSource();

                // The internal method catches its own exceptions and turns them into Failed. The
                // catch below mainly covers setup here, such as CancelAfter rejecting a negative
                // timeout other than -1.
                _channelPreparationTask = JoinMetadataChannelInternalAsync(callArgs, _channelPreparationCancellationTokenSource.Token);

                return _channelPreparationTask;
            }
            catch (Exception exception)
            {
                LogJoinMetadataChannelException(exception);
                // Stores Failed so a later result query reports the failure instead of treating a
                // null task as Failed by default.
                _channelPreparationTask = Task.FromResult(PreparationStatus.Failed);
                return _channelPreparationTask;
            }
        }

        public Task<PreparationStatus> GetJoinMetadataChannelResultAsync()
        {
            // Uses the same ExtendedAuto test as IsExplicitJoinSupported, so the two paths agree
            // on when work is skipped.
            if (_videoCallConfigurationService.VideoCallConfiguration.SignallingType != SignallingType.ExtendedAuto) return Task.FromResult(PreparationStatus.Success);

            return _channelPreparationTask ?? Task.FromResult(PreparationStatus.Failed);
        }

        public void StopJoinMetadataChannel()
        {
            // Cancellation is only seen at the checks after each step. The awaited data
            // preparation gets no token, so it finishes before a cancel takes effect.
            _channelPreparationCancellationTokenSource?.Cancel();
        }

        public void CleanupMetadataChannel()
        {
            _channelPreparationCancellationTokenSource?.Cancel();
            _channelPreparationCancellationTokenSource?.Dispose();

            // After this, a result query under ExtendedAuto returns Failed until the next join.
            _channelPreparationCancellationTokenSource = null;
            _channelPreparationTask = null;
        }

        private void InitializePreparationCancellationTokenSource()
        {
            _channelPreparationCancellationTokenSource = new CancellationTokenSource();
            int callPreparationTimeout = _videoCallConfigurationService.VideoCallConfiguration.CallChannelPreparationTimeoutInMilliSeconds;
            // The timeout counts from the start of the join. With 10000 ms the token cancels ten
            // seconds later, and the next check throws OperationCanceledException, which the
            // internal catch turns into Failed.
            _channelPreparationCancellationTokenSource.CancelAfter(callPreparationTimeout);
        }

        private async Task<PreparationStatus> JoinMetadataChannelInternalAsync(CallArgs callArgs, CancellationToken cancellationToken)
        {
            try
            {
                _videoCallLogger.Message("JoinMetadataChannelInternalAsync START");

                PreparationStatus callPreparationResult = await PrepareVideoCallAsync(cancellationToken);
                // Stops at the first step that does not return Success and passes that status on
                // unchanged.
                if (ChannelPreparationFailed(callPreparationResult)) return callPreparationResult;

                callPreparationResult = SetCallArguments(callArgs, cancellationToken);
                if (ChannelPreparationFailed(callPreparationResult)) return callPreparationResult;

                EstablishChannelViaIceLink(callArgs, cancellationToken);
                _videoCallLogger.Message("JoinMetadataChannelInternalAsync END");
            }
            catch (Exception exception)
            {
                // Also catches the OperationCanceledException from a timeout or a stop, so
                // cancellation ends as Failed, not as a cancelled task.
                LogErrorSettingUpMetadataChannel(exception);
                return PreparationStatus.Failed;
            }

            return PreparationStatus.Success;
        }

        private async Task<PreparationStatus> PrepareVideoCallAsync(CancellationToken cancellationToken)
        {
            _videoCallLogger.Message("GetPrepareVideoCallResultAsync START");
            var callPreparationResult = await _videoCallDataPreparationService.GetPrepareVideoCallResultAsync();
            cancellationToken.ThrowIfCancellationRequested();

            if (ChannelPreparationFailed(callPreparationResult))
            {
                _videoCallLogger.Error("DataPreparation failed");
                return callPreparationResult;
            }

            _videoCallLogger.Message("GetPrepareVideoCallResultAsync END");

            return callPreparationResult;
        }

        private PreparationStatus SetCallArguments(CallArgs callArgs, CancellationToken cancellationToken)
        {
            _videoCallLogger.Message("PrepareJoinCallArguments START");
            callArgs = _videoCallDataPreparationService.PrepareJoinCallArguments(callArgs);
            cancellationToken.ThrowIfCancellationRequested();

            // A null result from the preparation service fails the join before any channel is
            // attempted.
            if (callArgs == null)
            {
                _videoCallLogger.Error("PrepareCall arguments are null");
                return PreparationStatus.Failed;
            }

            _videoCallLogger.Message("PrepareJoinCallArguments END");
            return PreparationStatus.Success;
        }

        private void EstablishChannelViaIceLink(CallArgs callArgs, CancellationToken cancellationToken)
        {
            // The signalling type is handed to the adapter before the join, on every run.
            _iceLinkAdapter.SetSignallingType(_videoCallConfigurationService.VideoCallConfiguration.SignallingType);
            _iceLinkAdapter.JoinMetadataChannel(callArgs);
            // Checked after the join is issued, so a late cancellation reports Failed even though
            // the join request was already sent.
            cancellationToken.ThrowIfCancellationRequested();
        }

        private bool ChannelPreparationFailed(PreparationStatus callPreparationResult)
        {
            // Any status other than Success, not only Failed, counts as a failure.
            return callPreparationResult != PreparationStatus.Success;
        }

        private void LogJoinMetadataChannelException(Exception exception)
        {
            _videoCallLogger.Error("Exception in JoinMetadataChannelAsync");
            _videoCallLogger.Exception(exception);
        }

        private void LogErrorSettingUpMetadataChannel(Exception exception)
        {
            _videoCallLogger.Error("An unknown exception at JoinMetadataChannelInternalAsync");
            _videoCallLogger.Exception(exception);
        }

        private void LogSignallingTypeNotSupported()
        {
            _videoCallLogger.Message($"Joining metadata channel externally for {_videoCallConfigurationService.VideoCallConfiguration.SignallingType.ToString()} is not supported");
        }

        private bool IsExplicitJoinSupported()
        {
            return _videoCallConfigurationService.VideoCallConfiguration.SignallingType != SignallingType.ExtendedAuto;
        }
    }
}
