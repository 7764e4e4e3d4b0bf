/*
 * Reads from the active hearing aid, through the command queue, whether OVD training succeeded,
 * and sets the feature's Status to match. The returned task completes with true or false from the
 * queue callbacks, or is cancelled if 10 seconds pass first. If no hearing aid is ready, it
 * completes at once with false.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Component.Contracts.Models;
using Component.DeviceInteraction.Helpers;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Microsoft.Extensions.Logging;

namespace Component.DeviceInteraction.Models
{
    /// <inheritdoc />
    public class OvdTrainingHearingSystemFeature : BaseHearingSystemFeature
    {
        private readonly IBleWrapper _bleWrapper;
        private readonly IHiCommandQueue _hiCommandQueue;
        private readonly ILogger<OvdTrainingHearingSystemFeature> _logger;

        /// <summary>
        /// Instantiates <see cref="OvdTrainingHearingSystemFeature"/>
        /// </summary>
        /// <param name="bleWrapper">an instance of <see cref="IBleWrapper"/></param>
        /// <param name="hiCommandQueue">an instance of <see cref="IHiCommandQueue"/></param>
        /// <param name="logger">an instance of type <see cref="ILogger{TCategoryName}"/></param>
        public OvdTrainingHearingSystemFeature(
            IBleWrapper bleWrapper, 
            IHiCommandQueue hiCommandQueue, 
            ILogger<OvdTrainingHearingSystemFeature> logger)
        {
            _hiCommandQueue = hiCommandQueue;
            _bleWrapper = bleWrapper;
            _logger = logger;
        }

        /// <inheritdoc />
        public override Task Refresh()
        {
            // The task completes only once. Whichever of the processed callback, the issue
            // callback or the timeout comes first decides the outcome, and later TrySet calls are
            // ignored.
            var acquireFeatureStateTaskSource = new TaskCompletionSource<bool>();

            if (!_bleWrapper.TryGetActiveHearingAid(out var activeHearingAid))
            {
                _logger.LogWarning("Could not read FeatureState as hearing system is not reachable.");
                // Enabled is the status on every failure path. Ready and NotReady come only from a
                // completed read.
                Status = FeatureStatus.Enabled;
                acquireFeatureStateTaskSource.TrySetResult(false);

                return acquireFeatureStateTaskSource.Task;
            }

            var ovdTrainingSuccessfulReadCommand = new GetOvdTrainingSuccessfulHiCommandBuilder()
                .ForHearingAid(activeHearingAid)
                .Build();

            // The token cancels itself after 10000 ms. It is passed to the queue and also drives
            // the timeout registration below.
            var cancellationTokenSource = new System.Threading.CancellationTokenSource(10000);
            {
                var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(ovdTrainingSuccessfulReadCommand)
                .WithCancellationToken(cancellationTokenSource.Token)
                .WithCommandProcessedCallback((args) =>
                {
                    // A null args skips this failure branch. Convert.ToBoolean(null) then gives
                    // false, so Status becomes NotReady.
                    if (args != null && (args.IsCancelled || !args.CompletionSuccessful))
                    {
                        acquireFeatureStateTaskSource.TrySetResult(false);
                        Status = FeatureStatus.Enabled;
                        return;
                    }

                    // For example, a CommandResultValue of true sets Status to Ready and completes
                    // the task with true.
                    var value = Convert.ToBoolean(args?.CommandResultValue);
                    Status = value ? FeatureStatus.Ready : FeatureStatus.NotReady;

                    acquireFeatureStateTaskSource.TrySetResult(value);
                })
                .WithCommandIssueCallback(args =>
                {
                    // On a command issue, the command is discarded and the caller sees false.
                    acquireFeatureStateTaskSource.TrySetResult(false);
                    var result = new HiCommandIssueResolveArgs { DiscardCommand = true };
                    Status = FeatureStatus.Enabled;
                    // Discards command
                    return Task.FromResult(result);
                })
                .Build();

                // If no callback has completed the task before the timeout, it ends as Canceled.
                // Awaiting it then throws TaskCanceledException instead of returning false.
                cancellationTokenSource.Token.Register(() =>
                {
                    acquireFeatureStateTaskSource.TrySetCanceled();
                });

                _hiCommandQueue.EnqueueHiCommand(hiCommandArgs);

                // The token source is disposed once the task finishes in any state.
                acquireFeatureStateTaskSource.Task.ContinueWith(_ => cancellationTokenSource.Dispose());
            }

            return acquireFeatureStateTaskSource.Task;
        }
    }
}
