/*
 * Turns a hearing system's radio off or on by wrapping one RF command in queue arguments, putting
 * it on the shared command queue from the locator and awaiting a TaskCompletionSource that the
 * queue's callbacks complete. Either the issue callback or the processed callback may settle the
 * result. Whichever fires first decides it, and later attempts are ignored. The two methods follow
 * the same steps and differ only in the command built and the log text.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.Internals.Manager.FlightModeManager
{
    internal class BleFlightModeManager : IBleFlightModeManager
    {
        /// <summary>
        /// The hearing system each RF command is built for; its string form is the context for the
        /// log messages.
        /// </summary>
        public IBleHearingSystem HearingSystem { get; }

        internal BleFlightModeManager(IBleHearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        public async Task<ExecutionResult> EnableFlightModeAsync(CancellationToken cancellationToken)
        {
            Log.Message($"Enabling flight mode.", HearingSystem.ToString());

            var rfOffHiCommand = new RfOffHiCommandBuilder()
                .ForHearingSystem(HearingSystem)
                .Build();

            // The source is created before the arguments so both callbacks can capture it. The
            // method returns only after one of them completes it, so if neither fires, the await
            // does not finish.
            var taskCompletionSource = new TaskCompletionSource<ExecutionResult>();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(rfOffHiCommand)
                .WithForcedChannel(HiCommandChannels.HiCommand)
                .WithCommandIssueCallback(args =>
                {
                    // An issue is answered with DiscardCommand set, and the caller gets a failed
                    // result carrying the issue code the queue reported.
                    var hiCommandIssueResolveArgs = new HiCommandIssueResolveArgs
                    {
                        DiscardCommand = true
                    };

                    // TrySetResult is used because the processed callback may also run after an
                    // issue, and a second SetResult would throw.
                    taskCompletionSource.TrySetResult(new ExecutionResult(false, args.IssueCode));

                    return Task.FromResult(hiCommandIssueResolveArgs);
                })
                .WithCommandProcessedCallback(args =>
                {
                    // A failure becomes Cancelled when the arguments report cancellation, and
                    // GeneralError otherwise.
                    if (args.CompletionSuccessful)
                        taskCompletionSource.TrySetResult(new ExecutionResult(true));
                    else
                        taskCompletionSource.TrySetResult(new ExecutionResult(false, args.IsCancelled ? ExecutionResult.ErrorCode.Cancelled : ExecutionResult.ErrorCode.GeneralError));
                })
                .WithCancellationToken(cancellationToken)
                .Build();

            // The queue is resolved on every call and is given the arguments only after both
            // callbacks are attached.
            BasicLocator.CurrentBasic.Resolve<IHiCommandQueue>().EnqueueHiCommand(hiCommandArgs);

            return await taskCompletionSource.Task;
        }

        /// <summary>
        /// Mirrors enabling, but builds the RF-on command; it uses the same channel, callbacks and
        /// result rules.
        /// </summary>
        public async Task<ExecutionResult> DisableFlightModeAsync(CancellationToken cancellationToken)
        {
            Log.Message($"Disabling flight mode.", HearingSystem.ToString());

            var rfOnHiCommand = new RfOnHiCommandBuilder()
                .ForHearingSystem(HearingSystem)
                .Build();

            var taskCompletionSource = new TaskCompletionSource<ExecutionResult>();

            var hiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(rfOnHiCommand)
                .WithForcedChannel(HiCommandChannels.HiCommand)
                .WithCommandIssueCallback(args =>
                {
                    var hiCommandIssueResolveArgs = new HiCommandIssueResolveArgs
                    {
                        DiscardCommand = true
                    };

                    taskCompletionSource.TrySetResult(new ExecutionResult(false, args.IssueCode));

                    return Task.FromResult(hiCommandIssueResolveArgs);
                })
                .WithCommandProcessedCallback(args =>
                {
                    if (args.CompletionSuccessful)
                        taskCompletionSource.TrySetResult(new ExecutionResult(true));
                    else
                        taskCompletionSource.TrySetResult(new ExecutionResult(false, args.IsCancelled ? ExecutionResult.ErrorCode.Cancelled : ExecutionResult.ErrorCode.GeneralError));
                })
                .WithCancellationToken(cancellationToken)
                .Build();

            BasicLocator.CurrentBasic.Resolve<IHiCommandQueue>().EnqueueHiCommand(hiCommandArgs);

            return await taskCompletionSource.Task;
        }
    }
}
