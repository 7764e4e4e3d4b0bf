/*
 * Switches flight mode on one hearing aid by sending a single radio-operating-mode command through
 * the shared command queue. Each method builds the command for the given aid's ear side and sends
 * it on the direct channel. It resolves the IHiCommandQueue from the service locator, enqueues the
 * command, then awaits a TaskCompletionSource that the queue's callbacks finish. The processed
 * callback completes it, and the issue callback faults it. The two methods differ only in the mode
 * value and the error text.
 */
using System;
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
    [Obsolete("Use SystemFlightModeManager instead")]
    public class FlightModeManager
    {
        public HearingAid HearingAid { get; }

        public FlightModeManager(HearingAid hearingAid)
        {
            HearingAid = hearingAid;
        }

        /// <summary>
        /// Enables the flight mode on the specified Hearing Aid.
        /// </summary>
        /// <param name="hearingAid">The Hearing Aid to enable flight mode for.</param>
        /// <param name="cancellationToken">Optional <see cref="CancellationToken"/></param>
        public async Task EnableFlightModeAsync(HearingAid hearingAid, CancellationToken cancellationToken = default(CancellationToken))
        {
            Log.Message("Enabling flight mode.");

            // Enabling flight mode sends an RF op mode value of false. The ear side is taken from
            // the hearingAid argument, not from the HearingAid property.
            var command = new RfOpModeHiCommandBuilder().WithRfOpModeValue(false).WithEarSide(hearingAid.DeviceInformation.Side).Build();
            // Bridges the queue's callbacks to an awaitable task, so the method returns only once
            // one of the callbacks has fired.
            var taskCompletionSource = new TaskCompletionSource<bool>();
            var commandArgs = new HiCommandArgsBuilder()
                .AddHiCommand(command)
                .WithForcedChannel(HiCommandChannels.Direct)
                .WithCommandIssueCallback(args =>
                {
                    // On an issue the command is discarded from the queue, and the caller's await
                    // throws an exception that includes the issue code.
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

            // Enqueueing does not wait for the device; completion is observed only through the
            // awaited task below.
            Locator.Current.Resolve<IHiCommandQueue>().EnqueueHiCommand(commandArgs);
            await taskCompletionSource.Task;
        }

        /// <summary>
        /// Disables the flight mode on the specified Hearing Aid.
        /// </summary>
        /// <param name="hearingAid">The Hearing Aid to disable flight mode for.</param>
        /// <param name="cancellationToken">Optional <see cref="CancellationToken"/></param>
        public async Task DisableFlightModeAsync(HearingAid hearingAid, CancellationToken cancellationToken = default(CancellationToken))
        {
            Log.Message("Disabling flight mode.");

            // Disabling is the mirror of enabling: the command carries an RF op mode value of
            // true.
            var command = new RfOpModeHiCommandBuilder().WithRfOpModeValue(true).WithEarSide(hearingAid.DeviceInformation.Side).Build();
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
