/*
 * Runs command requests in series: EnqueueHiCommand chains each request onto the task of the
 * previous one. ProcessAsync then picks an execution through SelectExecution and hands it the
 * request, or falls back to the issue callback and ReportNotProcessed. The only shared state is
 * the tail task, which is guarded by a lock. Results reach the caller only through the processed
 * callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Logger;

namespace Foundation.Core.BusinessLayer.HiCommands
{
    /// <summary>
    /// Runs the enqueued requests strictly one after the other, in the order they were enqueued.
    /// Each request goes to one registered execution: the one serving the forced channel if the
    /// request names one it can run; otherwise, among the executions that can run all of its
    /// commands and whose channel is available, the one with the highest channel priority.
    /// When no execution can take the request, the issue callback is asked (retry or discard) and
    /// every command is reported as not successful.
    /// </summary>
    public class HiCommandQueue : IHiCommandQueue
    {
        private readonly IHiCommandExecutionManager _hiCommandExecutionManager;
        private readonly IHiChannelManager _hiChannelManager;
        private readonly object _lock = new object();
        /// <summary>
        /// Tail of the chain; each new request starts after this task ends, whatever its outcome.
        /// </summary>
        private Task _lastRequest = Task.CompletedTask;

        public HiCommandQueue(IHiCommandExecutionManager hiCommandExecutionManager, IHiChannelManager hiChannelManager)
        {
            _hiCommandExecutionManager = hiCommandExecutionManager;
            _hiChannelManager = hiChannelManager;
        }

        public void EnqueueHiCommand(HiCommandArgs<object> hiCommandArgs)
        {
            if (hiCommandArgs == null)
            {
                throw new ArgumentNullException(nameof(hiCommandArgs));
            }

            // Makes read-and-replace of the tail atomic, so two callers enqueueing at once cannot
            // both chain onto the same task and run in parallel.
            lock (_lock)
            {
                // ContinueWith also runs after a faulted predecessor. Unwrap makes the tail finish
                // when ProcessAsync's task finishes, not when it starts, and TaskScheduler.Default
                // keeps the work off the caller's scheduler.
                _lastRequest = _lastRequest
                    .ContinueWith(_ => ProcessAsync(hiCommandArgs), TaskScheduler.Default)
                    .Unwrap();
            }
        }

        private async Task ProcessAsync(HiCommandArgs<object> hiCommandArgs)
        {
            var processedReported = false;
            // Same commands, channel, token and issue callback, but the processed callback also
            // records that a result was reported, which the catch block relies on.
            var trackedArgs = new HiCommandArgs<object>
            {
                HiCommand = hiCommandArgs.HiCommand,
                HiCommandIssueCallback = hiCommandArgs.HiCommandIssueCallback,
                ForcedChannel = hiCommandArgs.ForcedChannel,
                CancellationToken = hiCommandArgs.CancellationToken,
                HiCommandProcessedCallback = processedArgs =>
                {
                    processedReported = true;
                    hiCommandArgs.HiCommandProcessedCallback?.Invoke(processedArgs);
                }
            };

            try
            {
                while (true)
                {
                    // Selection runs again on every retry, so an execution or channel that became
                    // available in the meantime is picked up.
                    var hiCommandExecution = SelectExecution(trackedArgs);
                    if (hiCommandExecution != null)
                    {
                        Log.Message($"Executing {string.Join(", ", trackedArgs.HiCommand)} on channel {hiCommandExecution.SupportedChannel}.");
                        await hiCommandExecution.ExecuteHiCommandAsync(trackedArgs);
                        return;
                    }

                    // Cancellation is checked only when no execution was found; every command is
                    // then reported with IsCancelled set.
                    if (trackedArgs.CancellationToken.IsCancellationRequested)
                    {
                        ReportNotProcessed(trackedArgs, true);
                        return;
                    }

                    Log.Warning($"No available execution for {string.Join(", ", trackedArgs.HiCommand)}.");
                    // Without an issue callback the request fails at once; with one, the issue is
                    // always reported as DeviceNotConnected.
                    if (trackedArgs.HiCommandIssueCallback != null)
                    {
                        var issueArgs = new HiCommandIssueArgsBuilder()
                            .WithIssueCode(HiCommandIssueCodes.DeviceNotConnected)
                            .Build();
                        var resolveArgs = await trackedArgs.HiCommandIssueCallback(issueArgs);
                        // Retries only when the answer asks for a retry and not also for a
                        // discard; a null answer counts as a discard. There is no limit on
                        // retries.
                        if (resolveArgs != null && resolveArgs.RetryExecution && !resolveArgs.DiscardCommand)
                        {
                            continue;
                        }
                    }

                    ReportNotProcessed(trackedArgs, false);
                    return;
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
                // Only when no result was reported at all; after some results were reported, the
                // remaining commands get no callback.
                if (!processedReported)
                {
                    ReportNotProcessed(trackedArgs, trackedArgs.CancellationToken.IsCancellationRequested);
                }
            }
        }

        private IHiCommandExecution SelectExecution(HiCommandArgs<object> hiCommandArgs)
        {
            var capableExecutions = _hiCommandExecutionManager.HiCommandExecutions
                .Where(x => x.CanExecuteHiCommands(hiCommandArgs))
                .ToList();

            if (hiCommandArgs.ForcedChannel != null)
            {
                // The forced execution is taken without checking channel availability; if no
                // capable execution serves that channel, selection falls through to the priority
                // rule.
                var forcedExecution = capableExecutions.FirstOrDefault(x => Equals(x.SupportedChannel, hiCommandArgs.ForcedChannel));
                if (forcedExecution != null)
                {
                    return forcedExecution;
                }
            }

            var channelPriorities = _hiChannelManager.AvailableChannelPriorities.ToList();
            // A channel with no registered priority counts as 0. Example: capable, available
            // executions on channels X (priority 2) and Y (priority 5) give Y, or X when Y is
            // unavailable. Ties keep registration order because OrderByDescending is stable.
            return capableExecutions
                .Where(x => _hiChannelManager.IsChannelAvailable(x.SupportedChannel))
                .OrderByDescending(x => channelPriorities.FirstOrDefault(p => Equals(p.HiChannel, x.SupportedChannel))?.Priority ?? 0)
                .FirstOrDefault();
        }

        private static void ReportNotProcessed(HiCommandArgs<object> hiCommandArgs, bool isCancelled)
        {
            // One callback per command, with the ear side taken from the command and
            // CompletionSuccessful left false.
            foreach (var hiCommand in hiCommandArgs.HiCommand)
            {
                var builder = new HiCommandProcessedArgsBuilder<object>().WithProcessedCommand(hiCommand);
                if (isCancelled)
                {
                    builder.WithIsCancelled();
                }

                hiCommandArgs.HiCommandProcessedCallback?.Invoke(builder.Build());
            }
        }
    }
}
