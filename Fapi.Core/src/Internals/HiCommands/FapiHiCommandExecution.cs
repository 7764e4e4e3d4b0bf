/*
 * Runs high-level commands over FAPI on Bluetooth hearing aids. ExecuteHiCommandAsync works
 * through the commands in order and starts one ExecuteFapiCommands task for each side present,
 * waiting for those tasks before moving to the next command. ExecuteFapiCommands asks the factory
 * for the FAPI commands behind one high-level command and runs them in turn on that side. For each
 * it starts the FAPI service if it is inactive, writes the request and deserializes the reply. At
 * the end it reports one processed result per side through the caller's callback.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.Logger;
using Fapi.Core.Contracts;
using Fapi.Core.Internals.Utility;

namespace Fapi.Core.Internals.HiCommands
{
    /// <summary>
    ///     Class to execute fapi commands.
    /// </summary>
    internal class FapiHiCommandExecution : IHiCommandExecution
    {
        private readonly IBleTrackHelper _bleTrackHelper;
        private readonly IHiCommandFactory<FapiHiCommandBase> _hiCommandFactory;

        protected IDictionary<IBleHearingAid, TaskCompletionSource<byte[]>> OngoingFapiRequests;

        /// <summary>
        ///   Constructor.
        /// </summary>
        /// <param name="hiCommandFactory">provides the implementations to the hi commands.</param>
        /// <param name="bleWrapper">Exposes the bluetooth api.</param>
        public FapiHiCommandExecution(
            IHiCommandFactory<FapiHiCommandBase> hiCommandFactory,
            IBleWrapper bleWrapper,
            IBleTrackHelper bleTrackHelper)
        {
            BleWrapper = bleWrapper;
            _bleTrackHelper = bleTrackHelper;
            _hiCommandFactory = hiCommandFactory;

            OngoingFapiRequests = new ConcurrentDictionary<IBleHearingAid, TaskCompletionSource<byte[]>>();
            SupportedChannel = new Channel(HiCommandChannels.Fapi);
        }

        /// <summary>
        /// Returns the ble wrapper.
        /// </summary>
        public IBleWrapper BleWrapper { get; }

        /// <summary>
        ///   Indicates which hi command channel is supported by this implementation.
        /// </summary>
        public Channel SupportedChannel { get; }

        /// <summary>
        ///   Returns true if the channel is supported by this implementation.
        /// </summary>
        /// <param name="hiCommandArgs">hi command args.</param>
        /// <returns>true or false.</returns>
        public bool CanExecuteHiCommands(HiCommandArgs<object> hiCommandArgs)
        {
            if (hiCommandArgs == null)
                return false;
            // Supported only if the factory knows every command; null args give false, and an
            // empty command list gives true because All holds for no items.
            return hiCommandArgs.HiCommand.All(hiCommand => _hiCommandFactory.HasCommand(hiCommand));
        }

        /// <summary>
        ///   Exposes the commands to be executed.
        /// </summary>
        /// <param name="hiCommandArgs">hi command args.</param>
        public virtual async Task ExecuteHiCommandAsync(HiCommandArgs<object> hiCommandArgs)
        {
            var cancellationToken = hiCommandArgs.CancellationToken;
            var taskPool = new List<Task>();

            foreach (var hiCommand in hiCommandArgs.HiCommand)
            {
                var hearingAids = new List<IBleHearingAid>();

                if (hiCommand.Left != null)
                {
                    hearingAids.Add(hiCommand.Left as IBleHearingAid);
                }
                if (hiCommand.Right != null)
                {
                    hearingAids.Add(hiCommand.Right as IBleHearingAid);
                }

                // The pool keeps the tasks of earlier commands, which are already complete and
                // return at once, so left and right run in parallel while each command waits for
                // the one before it.
                foreach (var bleHearingAid in hearingAids)
                {
                    taskPool.Add(ExecuteFapiCommands(hiCommandArgs, hiCommand, bleHearingAid, cancellationToken));
                }

                //All tasks on by side has to be done
                await Task.WhenAll(taskPool);
            }
        }

        private async Task ExecuteFapiCommands(HiCommandArgs<object> hiCommandArgs, IHiCommand hiCommand,
            IBleHearingAid bleHearingAid, CancellationToken cancellationToken)
        {
            var fapiCommands = _hiCommandFactory
                .GetCommand(hiCommand)
                .ToArray();

            // Placeholder result that each command overwrites when it deserializes, so the
            // reported value is that of the last one; with no commands, success is reported with
            // this placeholder.
            object commandResult = new object();
            var noErrorOccured = true;
            string errorDescription = String.Empty;
            // Taken once, so every command in this run uses the same hearing system.
            var hearingSystem = BleWrapper.SelectedHearingSystem;
            foreach (var fapiCommand in fapiCommands)
            {
                try
                {
                    Log.Message($"Executing {fapiCommand.GetType()}", bleHearingAid.ToString());
                    // Checked before every command because a FAPI error code below stops the
                    // service; the next command then starts it again.
                    if (!hearingSystem.FapiServiceManager.IsFapiServiceActive(bleHearingAid.Side))
                    {
                        Log.Message("FAPI Session was not active and needs to be started explicitly", bleHearingAid.ToString());
                        var fapiStartResult = await hearingSystem.FapiServiceManager.StartFapiServiceAsync(bleHearingAid.Side, cancellationToken);
                        Log.Message($"FAPI Session start result: {fapiStartResult}", bleHearingAid.ToString());
                    }

                    var fapiRequest = fapiCommand.GetFapiRequest();
                    Log.Message($"Created FAPI Request", bleHearingAid.ToString());
                    var writeDataResult = await hearingSystem.FapiServiceManager.WriteFapiDataAsync(bleHearingAid.Side, fapiRequest, cancellationToken);
                    // A failed write does not stop the command: Deserialize and the error-code
                    // check still run on the same request.
                    if (!writeDataResult)
                        errorDescription = $"FAPI request issue";

                    commandResult = fapiCommand.Deserialize();

                    var errorCode = fapiRequest.GetErrorCode();

                    // Failures accumulate across all commands, while errorDescription keeps only
                    // the latest message.
                    noErrorOccured &= (errorCode == 0) & writeDataResult;
                    if (errorCode != 0)
                    {
                        errorDescription = $"Fapi Error Code: {errorCode}";
                        Log.Error($"Closing FAPI connection due to error {errorCode}", bleHearingAid.ToString());

                        _bleTrackHelper.TrackFapiCommunicationError(errorCode);
                        // Stopping the service does not end the loop; the remaining commands still
                        // run.
                        await hearingSystem.FapiServiceManager.StopFapiServiceAsync(bleHearingAid.Side, cancellationToken);
                    }
                }
                catch (Exception ex)
                {
                    // An exception ends only this command; the loop continues with the next one.
                    Log.Exception(ex);
                    errorDescription = ex.Message;
                    noErrorOccured = false;
                }
            }

            try
            {
                var processedArgsBuilder = new HiCommandProcessedArgsBuilder<object>()
                    .WithProcessedEarSide(bleHearingAid)
                    .WithCommandResultValue(commandResult)
                    .WithProcessedCommand(hiCommand);

                // Cancellation takes precedence over both success and error, and it is read from
                // the token here, after all commands have run.
                if (cancellationToken.IsCancellationRequested)
                {
                    processedArgsBuilder = processedArgsBuilder.WithIsCancelled();
                }
                else if (noErrorOccured)
                {
                    processedArgsBuilder = processedArgsBuilder.WithCompletionSuccessful();
                }
                else
                {
                    processedArgsBuilder = processedArgsBuilder.WithDetails(errorDescription);
                }

                var hiCommandProcessedArgs = processedArgsBuilder.Build();

                // Called once per side and high-level command; exceptions from building the args
                // or from the callback are logged and not passed on.
                hiCommandArgs.HiCommandProcessedCallback?.Invoke(hiCommandProcessedArgs);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
    }
}
