/*
 * Wraps one fit-packet command in a task. GetFitbitData builds the command around a new
 * FitPacketDto, and FetchFitbitData enqueues it on the FitPacket channel and completes the task
 * from the queue's callbacks or from the token.
 */
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.ExtendedDataCollection;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;

namespace Component.DeviceInteraction.Services
{
    public class FitbitPacketDataFetcher : IFitbitPacketDataFetcher
    {
        private Task<FitPacketDto> FetchFitbitData(FitPacketDto fitPacketDto, IHiCommand command, IHiCommandQueue hiCommandQueue, CancellationTokenSource cancellationTokenSource)
        {
            // A null DTO gives a completed task with a null result, and nothing is enqueued.
            if(fitPacketDto == null) return Task.FromResult<FitPacketDto>(null);

            var taskCompletionSource = new TaskCompletionSource<FitPacketDto>();
            var getFitPacketHiCommandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(command)
                .WithCancellationToken(cancellationTokenSource.Token)
                .WithCommandProcessedCallback(args =>
                {
                    // A failed or cancelled command yields null rather than an exception.
                    if (!args.CompletionSuccessful || args.IsCancelled)
                    {
                        taskCompletionSource.TrySetResult(null);
                        return;
                    }
                    // The task may already be completed, for instance by the issue callback or
                    // the token cancellation; that result stands.
                    taskCompletionSource.TrySetResult(fitPacketDto);
                })
                .WithCommandIssueCallback(async args =>
                {
                    // If the queue calls the issue callback, the caller receives null and the
                    // command is discarded.
                    taskCompletionSource.TrySetResult(null);
                    return await Task.FromResult(new HiCommandIssueResolveArgs { DiscardCommand = true });
                })
                .WithForcedChannel(HiCommandChannels.FitPacket)
                .Build(); 

            // Cancelling the token ends the task as cancelled, so awaiting it throws unless a
            // callback has already completed it.
            cancellationTokenSource.Token.Register(() =>
            {
                taskCompletionSource.TrySetCanceled();
            });

            hiCommandQueue.EnqueueHiCommand(getFitPacketHiCommandArgs);

            return taskCompletionSource.Task;
        }

        public async Task<FitPacketDto> GetFitbitData(IBleHearingAid blehearingAid, IHiCommandQueue hiCommandQueue,
            CancellationTokenSource cancellationTokenSource)
        {
            var fitPacketDto = new FitPacketDto();
            var getFitPacketHiCommand = new GetFitPacketHiCommandBuilder()
                .ForHearingAid(blehearingAid).WithFitPacketDto(fitPacketDto).Build();

            // On success the result is the same DTO the command was built with.
            return await FetchFitbitData(fitPacketDto, getFitPacketHiCommand, hiCommandQueue, cancellationTokenSource); 
        }
    }
}
