/*
 * Turns high-level hearing-aid commands into raw writes to the basic-command BLE characteristic
 * and reports a result for each ear. The factory decides whether every command in a request is
 * supported and expands each command into one or more byte requests. Commands run one after
 * another, and within a command the left side is handled before the right. For each side, all
 * writes are started, then awaited together, and exactly one processed callback is raised per
 * side, carrying the command, the side, and its cancelled and successful flags.
 */
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.Logger;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.HiService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Fapi.Core.Internals.BasicHiCommand
{
    /// <summary>
    /// Base for commands the factory produces; each instance yields one request payload to write.
    /// </summary>
    internal abstract class BasicHiCommandBase
    {
        /// <summary>
        /// Returns the exact bytes written to the basic control characteristic; one instance
        /// results in one write.
        /// </summary>
        public abstract byte[] GetBasicCommandRequest();
    }

    internal class BasicHiCommandExecution : IHiCommandExecution
    {
        /// <summary>
        /// Maps a high-level command to its basic commands and answers whether a command is known
        /// at all.
        /// </summary>
        private readonly IHiCommandFactory<BasicHiCommandBase> _commandFactory;
        public Channel SupportedChannel { get; }

        public BasicHiCommandExecution(IHiCommandFactory<BasicHiCommandBase> commandFactory)
        {
            _commandFactory = commandFactory;

            // Marks this executor as the one for the basic-command characteristic channel.
            SupportedChannel = new Channel(HiCommandChannels.BasicCommandCharacteristic);
        }

        public bool CanExecuteHiCommands(HiCommandArgs<object> hiCommandArgs)
        {
            // Accepts the request only when the factory knows every command in it; an empty
            // command list passes, because All is true on no elements.
            return hiCommandArgs.HiCommand.All(hiCommand => _commandFactory.HasCommand(hiCommand));
        }

        public async Task ExecuteHiCommandAsync(HiCommandArgs<object> hiCommandArgs)
        {
            var token = hiCommandArgs.CancellationToken;
            // Each command is awaited before the next starts, so a later command's writes never
            // overlap an earlier one's.
            foreach (var hiCommand in hiCommandArgs.HiCommand)
            {
                await ExecuteHiCommand(hiCommandArgs, hiCommand, token);
            }
        }

        /// <summary>
        /// Only sides that are set get a command. The cast gives null for a side that is not an
        /// IBleHearingAid, and the later cast to IBleHearingAidInternal then passes that null on.
        /// Each ear gets its own task pool and result list.
        /// </summary>
        private async Task ExecuteHiCommand(HiCommandArgs<object> hiCommandArgs, IHiCommand hiCommand, CancellationToken cancellationToken)
        {
            var bleHearingAids = new List<IBleHearingAid>();
            if (hiCommand.Left != null) bleHearingAids.Add(hiCommand.Left as IBleHearingAid);
            if (hiCommand.Right != null) bleHearingAids.Add(hiCommand.Right as IBleHearingAid);
            foreach (var bleHearingAid in bleHearingAids)
            {
                // Fresh lists per side keep one ear's failures out of the other ear's success
                // flag.
                var taskPool = new List<Task<bool>>();
                var successResults = new List<bool>();
                await ExecuteCommandForBleHearingAid(hiCommandArgs, hiCommand, cancellationToken, successResults, (IBleHearingAidInternal)bleHearingAid, taskPool);
            }
        }

        private async Task ExecuteCommandForBleHearingAid(HiCommandArgs<object> hiCommandArgs, IHiCommand hiCommand,
            CancellationToken cancellationToken, List<bool> successResults, IBleHearingAidInternal bleHearingAid, List<Task<bool>> taskPool)
        {
            try
            {
                foreach (var basicCommand in _commandFactory.GetCommand(hiCommand))
                {
                    // The write is only started here; all writes for this command are issued
                    // before any is awaited.
                    var task = bleHearingAid.WriteAsync(BasicControlCommand.Characteristic, basicCommand.GetBasicCommandRequest(), cancellationToken, nameof(ExecuteCommandForBleHearingAid));

                    taskPool.Add(task);
                }

                // If any write throws, WhenAll rethrows and the catch below runs, so results from
                // writes that did succeed are not recorded.
                var result = await Task.WhenAll(taskPool);

                successResults.AddRange(result);


            }
            catch (Exception e)
            {
                Log.Exception(e);
                // A single false is enough to keep the success flag off for this side.
                successResults.Add(false);
            }
            finally
            {
                // Always runs, so each ear triggers exactly one callback whether it succeeded or
                // not.
                NotifyExecutionResult(hiCommandArgs, hiCommand, cancellationToken, successResults, bleHearingAid);
            }
        }

        private static void NotifyExecutionResult(HiCommandArgs<object> hiCommandArgs, IHiCommand hiCommand, CancellationToken cancellationToken,
            List<bool> successResults, IBleHearingAid bleHearingAid)
        {
            var builder = new HiCommandProcessedArgsBuilder<object>().WithProcessedCommand(hiCommand);
            if (cancellationToken.IsCancellationRequested)
            {
                builder.WithIsCancelled();
            }
            // An empty list also counts as success, for example when the factory returns no basic
            // commands. A side can be flagged as both cancelled and successful if the token was
            // cancelled after every write returned true.
            if (successResults.All(x => x))
            {
                builder.WithCompletionSuccessful();
            }

            // The side is passed as the internal interface it was cast to, which is also an
            // IBleHearingAid.
            builder.WithProcessedEarSide(bleHearingAid);
            hiCommandArgs.HiCommandProcessedCallback?.Invoke(builder.Build());
        }
    }
}
