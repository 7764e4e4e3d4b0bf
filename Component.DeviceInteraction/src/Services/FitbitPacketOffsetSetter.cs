/*
 * Sets the hearing aid's current fit packet offset by building a set-offset command, attaching
 * processed, issue and cancellation callbacks, and enqueuing it; the returned task takes the
 * outcome of whichever callback fires first.
 */
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;

namespace Component.DeviceInteraction.Services
{
    public class FitbitPacketOffsetSetter: IFitbitPacketOffsetSetter
    {
        /// <summary>
        /// Completes with true only on successful, uncancelled processing; failure or a command
        /// issue gives false, and cancelling the token cancels the task.
        /// </summary>
        public Task<bool> SetCurrentOffset(int offset, IBleHearingAid activeHearingAid, IHiCommandQueue hiCommandQueue,
            CancellationTokenSource cancellationTokenSource)
        {
            var taskCompletionSource = new TaskCompletionSource<bool>();

            // The offset is cast to uint unchecked, so a negative value such as -1 is sent as
            // 4294967295.
            var setFitPacketOffsetHiCommand = new SetCurrentFitPacketOffsetHiCommandBuilder()
                .ForHearingAid(activeHearingAid)
                .WithOffset((uint)offset)
                .Build();

            var setOffsetArgs = new HiCommandArgsBuilder()
                .AddHiCommand(setFitPacketOffsetHiCommand)
                .WithCancellationToken(cancellationTokenSource.Token)
                .WithCommandProcessedCallback(argsOffset =>
                {
                    // A null argument object counts as a failure, the same as a cancelled or
                    // unsuccessful run.
                    if (argsOffset == null || argsOffset.IsCancelled || !argsOffset.CompletionSuccessful)
                    {
                        taskCompletionSource.TrySetResult(false);
                        return;
                    }

                    // TrySetResult keeps the first outcome, so a later issue callback or token
                    // cancellation does not change it.
                    taskCompletionSource.TrySetResult(true);
                })
                .WithCommandIssueCallback(async args =>
                {
                    // The command is discarded on any issue, so the offset is not retried.
                    taskCompletionSource.TrySetResult(false);
                    return await Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true });
                })
                .Build();

            // On an already cancelled token this runs at once, cancelling the task even though the
            // command is still enqueued below.
            cancellationTokenSource.Token.Register(() =>
            {
                taskCompletionSource.TrySetCanceled();
            });

            hiCommandQueue.EnqueueHiCommand(setOffsetArgs); 

            return taskCompletionSource.Task;
        }
    }
}
