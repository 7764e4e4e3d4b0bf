/*
 * Reads the hearing aid's system operation time through a queued command and returns it as a task,
 * completed by the processed callback, the issue callback or token cancellation, whichever comes
 * first.
 */
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;

namespace Component.DeviceInteraction.Services
{
    public class OperationTimeFetcher: IOperationTimeFetcher
    {
        /// <summary>
        /// Completes with -1 on failure, cancellation reported by the queue or a command issue, and
        /// with 0 on an unparseable result. Cancelling the token cancels the task.
        /// </summary>
        public Task<int> GetOperationTime(IBleHearingAid bleHearingAid, IHiCommandQueue hiCommandQueue, CancellationTokenSource cancellationTokenSource)
        {
            var taskCompletionSource = new TaskCompletionSource<int>();

            var getSystemOperationTimeHiCommand = new GetSystemOperationTimeHiCommandBuilder()
                .ForHearingAid(bleHearingAid)
                .Build();

            var getSystemOperationTimeArgs = new HiCommandArgsBuilder()
                .AddHiCommand(getSystemOperationTimeHiCommand)
                .WithCancellationToken(cancellationTokenSource.Token)
                .WithCommandProcessedCallback(args =>
                {
                    if (args == null || args.IsCancelled || !args.CompletionSuccessful)
                    {
                        // Callers can tell a failure only by the -1 result.
                        taskCompletionSource.TrySetResult(-1);
                    }
                    else
                    {
                        // If parsing fails, value is left at 0.
                        int.TryParse(args?.CommandResultValue?.ToString(), out var value);

                        taskCompletionSource.TrySetResult(value);
                    }
                })
                .WithCommandIssueCallback(async args =>
                {
                    taskCompletionSource.TrySetResult(-1);
                    return await Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true });
                })
                .Build();

            // First outcome wins: cancelling after a result was set leaves that result in place.
            cancellationTokenSource.Token.Register(() =>
            {
                taskCompletionSource.TrySetCanceled();
            });

            // The method does not wait; the caller awaits the returned task for the queue's
            // outcome.
            hiCommandQueue.EnqueueHiCommand(getSystemOperationTimeArgs);

            return taskCompletionSource.Task; 
        }
    }
}
