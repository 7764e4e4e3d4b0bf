/*
 * Switches flight mode for the whole hearing system by sending one radio-operating-mode command
 * addressed to any ear side. Both methods build the command and force it onto the direct channel.
 * They enqueue it on the IHiCommandQueue resolved from the service locator, then await a
 * TaskCompletionSource. The queue's processed callback completes that task, and its issue callback
 * faults it.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.Builder;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.FlightModeManager
{
    /// <summary>
    /// Class used to manage the flight mode on a Hearing Aid.
    /// </summary>
    public class SystemFlightModeManager : ISystemFlightModeManager
    {
        private HearingSystem HearingSystem { get; }
        
        public SystemFlightModeManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        /// <summary>
        /// Enables the flight mode on the hearing system.
        /// </summary>
        /// <param name="cancellationToken">Optional <see cref="CancellationToken"/></param>
        /// <returns></returns>
        public async Task EnableFlightModeAsync(CancellationToken cancellationToken = default)
        {
            Log.Message("Enabling flight mode.");

            // Passing EnumEarSide.Any means this single command targets the system rather than one
            // aid's side. Enabling flight mode sends an RF op mode value of false.
            var command = new RfOpModeHiCommandBuilder().WithRfOpModeValue(false).WithEarSide(Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Any).Build();
            // Completed from the queue's callbacks, so the returned task tracks the device's
            // answer rather than the enqueue call.
            var taskCompletionSource = new TaskCompletionSource<bool>();
            var commandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(command)
                .WithForcedChannel(HiCommandChannels.Direct)
                .WithCommandIssueCallback(args =>
                {
                    // A reported issue discards the queued command and surfaces as an exception,
                    // carrying the issue code, to whoever awaits this method.
                    var resolveArgs = new HiCommandIssueResolveArgs { DiscardCommand = true };
                    taskCompletionSource.TrySetException(new Exception("Error while enabling Flight Mode: Error Code = " + args.IssueCode.ToString()));
                    return Task.FromResult(resolveArgs);
                })
                .WithCommandProcessedCallback(args =>
                {
                    taskCompletionSource.SetResult(true);
                })
                .WithCancellationToken(cancellationToken)
                .Build();

            // The queue is looked up on each call, so a queue registered with the locator must
            // exist before either method runs.
            Locator.Current.Resolve<IHiCommandQueue>().EnqueueHiCommand(commandArgs);
            await taskCompletionSource.Task;
        }

        /// <summary>
        /// Disables the flight mode on the hearing system.
        /// </summary>
        /// <param name="cancellationToken">Optional <see cref="CancellationToken"/></param>
        /// <returns></returns>
        public async Task DisableFlightModeAsync(CancellationToken cancellationToken = default)
        {
            Log.Message("Disabling flight mode.");

            // Disabling sends an RF op mode value of true, again for any ear side.
            var command = new RfOpModeHiCommandBuilder().WithRfOpModeValue(true).WithEarSide(Foundation.Core.BusinessLayer.Configuration.EnumEarSide.Any).Build();
            var taskCompletionSource = new TaskCompletionSource<bool>();
            var commandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(command)
                .WithForcedChannel(HiCommandChannels.Direct)
                .WithCommandIssueCallback(args =>
                {
                    var resolveArgs = new HiCommandIssueResolveArgs { DiscardCommand = true };
                    taskCompletionSource.TrySetException(new Exception($"Error while disabling flight mode: ErrorCode = {args.IssueCode}"));
                    return Task.FromResult(resolveArgs);
                })
                .WithCommandProcessedCallback(args =>
                {
                    taskCompletionSource.SetResult(true);
                })
                .WithCancellationToken(cancellationToken)
                .Build();

            Locator.Current.Resolve<IHiCommandQueue>().EnqueueHiCommand(commandArgs);
            await taskCompletionSource.Task;
        }
    }
}
