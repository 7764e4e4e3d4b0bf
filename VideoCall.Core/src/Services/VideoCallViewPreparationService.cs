/*
 * Lets the UI's view-readiness report and the join flow's wait meet in either order. Whichever of
 * GetVideoCallViewPreparationResultAsync and SetVideoCallViewPreparationResult runs first creates
 * the shared task, and the other one then completes it or reads it. A timer taken from the
 * configuration fails the wait if the UI never reports, and cleanup cancels that timer and resets
 * the state for the next call.
 */
using Foundation.Core.Ui.MVVM;
using System.Threading;
using System.Threading.Tasks;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    public class VideoCallViewPreparationService : IVideoCallViewPreparationService
    {
        private readonly IVideoCallConfigurationService _videoCallConfigurationService;

        private Task<PreparationStatus> _callViewPreparationWaitingTask;
        private CancellationTokenSource _callViewPreparationCts;
        private TaskCompletionSource<PreparationStatus> _callViewPreparationTcs;

        public VideoCallViewPreparationService(IVideoCallConfigurationService videoCallConfigurationService)
        {
            _videoCallConfigurationService = videoCallConfigurationService;
        }

        /// <summary>
        /// The first call creates the completion source and starts the timeout; later calls return
        /// the same task. If Set ran first, the stored result comes back at once and no timer
        /// starts.
        /// </summary>
        public Task<PreparationStatus> GetVideoCallViewPreparationResultAsync()
        {
            if (_callViewPreparationWaitingTask == null)
            {
                _callViewPreparationTcs = new TaskCompletionSource<PreparationStatus>();
                _callViewPreparationWaitingTask = _callViewPreparationTcs.Task;

                WaitForVideoCallViewPreparationAsync().FireAndForgetSafeAsync();
            }

            return _callViewPreparationWaitingTask;
        }

        /// <summary>
        /// A report that arrives before any wait is stored as an already completed task. After the
        /// wait has begun, TrySetResult lets the first of the report or the timeout win and ignores
        /// the other.
        /// </summary>
        public void SetVideoCallViewPreparationResult(PreparationStatus preparationStatus)
        {
            if (_callViewPreparationWaitingTask == null)
            {
                _callViewPreparationWaitingTask = Task.FromResult(preparationStatus);
            }
            else
            {
                _callViewPreparationTcs?.TrySetResult(preparationStatus);
            }
        }

        public void CleanupVideoCallViewPreparation()
        {
            _callViewPreparationCts?.Cancel();
            _callViewPreparationWaitingTask = null;
            _callViewPreparationTcs = null;
            _callViewPreparationCts?.Dispose();
            _callViewPreparationCts = null;
        }

        /// <summary>
        /// The completion source is kept in a local so that this wait still completes its own task
        /// after cleanup nulls the field. Cancellation by cleanup makes Task.Delay throw, and the
        /// catch then completes the task as Failed. For example, with a 5000 ms timeout and no
        /// report, the waiting task becomes Failed after five seconds.
        /// </summary>
        private async Task WaitForVideoCallViewPreparationAsync()
        {
            TaskCompletionSource<PreparationStatus> tcs = _callViewPreparationTcs;
            try
            {
                _callViewPreparationCts = new CancellationTokenSource();
                CancellationToken ct = _callViewPreparationCts.Token;

                await Task.Delay(_videoCallConfigurationService.VideoCallConfiguration.CallViewPreparationTimeoutInMilliSeconds, ct).ConfigureAwait(false);
                tcs?.TrySetResult(PreparationStatus.Failed);
            }
            catch (System.Exception)
            {
                tcs?.TrySetResult(PreparationStatus.Failed);
            }
        }
    }
}
