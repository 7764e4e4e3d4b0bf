/*
 * Turns high-level hearing-instrument commands into acoustic tones, plays them, and reports each
 * command's result through the caller's callbacks. CanExecuteHiCommands checks that every command
 * has a factory mapping. ExecuteHiCommandAsync then takes each command in turn: it asks the
 * factory for its acoustic commands, checks playback conditions with the sound play manager, and
 * plays the tones for each hearing aid. When conditions are not met, it also asks the issue
 * callback how to proceed. ExecuteCommandsForHearingAidAsync builds one control tone per acoustic
 * command, addressed by ARC address and brand, and plays the tones together as one buffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Acoustic.Core.BusinessLayer.HiCommands.CommandFactory;
using Acoustic.Core.Contracts;
using Acoustic.Core.Internal;
using Acoustic.Core.Internal.Contracts;
using Acoustic.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.CommandFactory;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Internals.Parser;

namespace Acoustic.Core.BusinessLayer.HiCommands
{
    internal class AcousticCommandExecution : IHiCommandExecution
    {
        private readonly IHiCommandFactory<AcousticCommandBase> _hiCommandFactory;
        private readonly IAcousticAdapter _acousticAdapter;
        private readonly AcousticTone _acousticTone;
        private readonly IInternalBrandParser _brandParser;
        private readonly ISoundPlayManager _soundPlayManager;
        
        public Channel SupportedChannel { get; }
        /// <summary>
        /// Gap in milliseconds placed between tones when several are merged into one buffer by
        /// MergeTones.
        /// </summary>
        private int DelayBetweenAcousticCommandsInMs { get; set; } = 200;


        public AcousticCommandExecution(IHiCommandFactory<AcousticCommandBase> hiCommandFactory,
                                        IAcousticAdapter acousticAdapter, 
                                        AcousticTone acousticTone, 
                                        IInternalBrandParser brandParser,
                                        ISoundPlayManager soundPlayManager)
        {
            _hiCommandFactory = hiCommandFactory;
            _acousticAdapter = acousticAdapter;
            _acousticTone = acousticTone;
            _brandParser = brandParser;
            _soundPlayManager = soundPlayManager;
            SupportedChannel = new Channel(HiCommandChannels.Acoustic);
        }

        public bool CanExecuteHiCommands(HiCommandArgs<object> hiCommandArgs)
        {
            if (hiCommandArgs is null)
            {
                return false;
            }

            // An empty command list yields true, since All holds vacuously; one command without a
            // mapping makes the whole batch unexecutable.
            return hiCommandArgs.HiCommand.All(hiCommand => _hiCommandFactory.HasCommand(hiCommand));
        }

        public async Task ExecuteHiCommandAsync(HiCommandArgs<object> hiCommandArgs)
        {
            // On cancellation nothing is played: only the first command is reported, marked
            // cancelled, once for each ear side present, and the remaining commands get no
            // callback.
            if (hiCommandArgs.CancellationToken.IsCancellationRequested)
            {
                var hidden = hiCommandArgs.HiCommand.FirstOrDefault();
                if (hidden is null)
                {
                    return;
                }

                Log.Message("hiCommandArgs was cancelled per user request.");

                var processedCommand = new HiCommandProcessedArgsBuilder<object>()
                    .WithProcessedCommand(hidden)
                    .WithIsCancelled();

                if (hidden.Left is not null)
                {
                    processedCommand.WithProcessedEarSide(hidden.Left);
                    hiCommandArgs.HiCommandProcessedCallback?.Invoke(processedCommand.Build());
                }

                if (hidden.Right is not null)
                {
                    // The builder is shared by both reports; this second Build follows a further
                    // WithProcessedEarSide call with the right side.
                    processedCommand.WithProcessedEarSide(hidden.Right);
                    hiCommandArgs.HiCommandProcessedCallback?.Invoke(processedCommand.Build());
                }

                return;
            }

            foreach (var hiCommand in hiCommandArgs.HiCommand)
            {
                var commandExecutionSuccessful = false;
                // A command with no hearing aid aborts the whole loop: this command and all later
                // ones are neither played nor reported.
                if (hiCommand.Left is null && hiCommand.Right is null)
                {
                    Log.Error("Command execution failed. Both hearing aids received as null in command args.");
                    return;
                }
                
                // GetCommand throws when no mapping matches, so this relies on
                // CanExecuteHiCommands having passed; a null result leaves nothing to play.
                var acousticCommands = _hiCommandFactory.GetCommand(hiCommand)?.ToArray();

                // The playback check runs before the empty-list test, so the issue callback may be
                // raised even for a command with no tones; a true result means discard, which
                // skips playback.
                if (!await EnsureAcousticCommandSuccessAsync(hiCommandArgs)
                    && acousticCommands is not null
                    && acousticCommands.Any())
                {
                    if (hiCommand.Left is null is false && hiCommand.Right is null is false)
                    {
                        // Both sides sharing one ARC address would receive the same tones, so they
                        // are played once via the right aid; different addresses get the sequence
                        // twice, left first, each playback awaited in turn.
                        if(hiCommand.Left?.ArcAddress == hiCommand.Right?.ArcAddress)
                        {
                            await ExecuteCommandsForHearingAidAsync(acousticCommands, hiCommand.Right, hiCommandArgs.CancellationToken);
                        }
                        else
                        {
                            await ExecuteCommandsForHearingAidAsync(acousticCommands, hiCommand.Left, hiCommandArgs.CancellationToken); 
                            await ExecuteCommandsForHearingAidAsync(acousticCommands, hiCommand.Right, hiCommandArgs.CancellationToken);
                        }
                    }
                    else
                    {
                        // Exactly one side is non-null here, because the both-null case returned
                        // earlier.
                        IBasicHearingAid hearingAid = (hiCommand.Left ?? hiCommand.Right)!;
                        await ExecuteCommandsForHearingAidAsync(acousticCommands, hearingAid, hiCommandArgs.CancellationToken);
                    }

                    // Reached only after playback, so discarded or empty commands are reported
                    // without the success flag.
                    commandExecutionSuccessful = true;
                }

                if (hiCommandArgs.HiCommandProcessedCallback is not null)
                {
                    var processedCommand = new HiCommandProcessedArgsBuilder<object>().WithProcessedCommand(hiCommand);
                    if (commandExecutionSuccessful)
                    {
                        processedCommand = processedCommand.WithCompletionSuccessful();
                    }

                    var processedCommandArgs = processedCommand.Build();
                    hiCommandArgs.HiCommandProcessedCallback.Invoke(processedCommandArgs);
                }
            }
        }

        /// <summary>
        /// Builds every tone for one hearing aid and plays them as a single buffer, so the whole
        /// sequence goes out in one playback.
        /// </summary>
        private async Task ExecuteCommandsForHearingAidAsync(IEnumerable<AcousticCommandBase> acousticCommands, IBasicHearingAid hearingAid, CancellationToken cancellationToken)
        {
            if(hearingAid is null)
            {
                Log.Error("ExecuteCommandForHearingAidAsync: Hearing System is null.");
                return;
            }
            byte[]? generatedAcousticTone = null;
            var acousticTones = new List<byte[]>();
            var brandId = _brandParser.GetBrandIdentifier(hearingAid.Configuration.Brand);

            foreach (var acousticCommand in acousticCommands)
            {
                // Low nibble comes from the ARC address, high nibble from the brand id, and the
                // byte cast drops higher bits: ArcAddress 0x23 with brandId 5 gives 0x03 | 0x50 =
                // 0x53.
                var pairingAddress = (byte) ((hearingAid.ArcAddress & 0xF) | brandId << 4);

                if (acousticCommand.IsBroadcastCommand)
                {
                    // Broadcast commands ignore address and brand and use 0xFF instead.
                    pairingAddress = 0xFF;
                }

                var sniffSuspendCommand = acousticCommand.SuspendSniffingBeforeExecution;

                // The sniff-suspend tone is queued just ahead of its command's control tone, so
                // the pair stays in order in the merged output.
                if (sniffSuspendCommand)
                {
                    var sniffSuspendTone = _acousticTone.GenerateSniffSuspendTone();
                    acousticTones.Add(sniffSuspendTone);
                }

                var commandId = acousticCommand.GetAcousticCommandValue();
                var controlTone = _acousticTone.GenerateControlTone(commandId, pairingAddress);

                acousticTones.Add(controlTone);
                
                Log.TestAutomation($"Writing ARC: Type = {acousticCommand.GetType().Name}, ArcAddress = {hearingAid.ArcAddress}, " +
                                   $"PairingAddress = {pairingAddress}, BrandId = {brandId}, Brand = {hearingAid.Configuration.Brand}, CommandId = {commandId}, Sniff suspend = {sniffSuspendCommand}, HearingAid = {hearingAid}");
            }

            // One tone is played as is; several are merged with the configured gap; with no
            // acoustic commands the list stays empty and nothing is played.
            if (acousticTones.Count == 1)
            {
                generatedAcousticTone = acousticTones[0];
            } else if (acousticTones.Count > 1)
            {
                generatedAcousticTone = _acousticTone.MergeTones(acousticTones, DelayBetweenAcousticCommandsInMs);
            }

            if (generatedAcousticTone is not null)
            {
                await _acousticAdapter.PlayToneAsync(generatedAcousticTone, cancellationToken);
            }
        }

        /// <summary>
        /// Returns true when the command should be discarded. Each retry re-reads the status and
        /// may raise the callback again, with no retry limit. A Success status returns the latest
        /// callback's discard answer, or false if none was asked. A failing status with no issue
        /// callback ends the loop returning false, so the caller still plays the tones.
        /// </summary>
        private async Task<bool> EnsureAcousticCommandSuccessAsync(HiCommandArgs<object> hiCommandArgs)
        {
            var discardCommand = false;

            bool retryExecution = false;
            do
            {
                var status = _soundPlayManager.GetPlayStatus();
                if (status == SoundPlayStatus.Success)
                {
                    return discardCommand;
                }

                // ConvertIssueCode throws for statuses it does not map, and that exception
                // propagates out of ExecuteHiCommandAsync.
                var hiCommandIssueCode = ConvertIssueCode(status);
                var hiCommandIssueArgs = new HiCommandIssueArgsBuilder().WithIssueCode(hiCommandIssueCode).Build();

                if (hiCommandArgs.HiCommandIssueCallback is not null)
                {
                    var hiCommandIssueResolveArgs = await hiCommandArgs.HiCommandIssueCallback(hiCommandIssueArgs);

                    discardCommand = hiCommandIssueResolveArgs.DiscardCommand;
                    retryExecution = hiCommandIssueResolveArgs.RetryExecution;
                }
            } while (retryExecution);

            return discardCommand;
        }

        private HiCommandIssueCodes ConvertIssueCode(SoundPlayStatus status)
        {
            var hiCommandIssueCodes = HiCommandIssueCodes.Unknown;
            switch (status)
            {
                // Success maps to Unknown, but the only caller returns before converting a Success
                // status.
                case SoundPlayStatus.Success:
                    break;

                case SoundPlayStatus.VolumeTooLow:
                    hiCommandIssueCodes = HiCommandIssueCodes.DeviceVolumeTooLow;
                    break;

                case SoundPlayStatus.VolumeTooHigh:
                    hiCommandIssueCodes = HiCommandIssueCodes.DeviceVolumeTooHigh;
                    break;

                case SoundPlayStatus.WiredHeadsetConnected:
                    hiCommandIssueCodes = HiCommandIssueCodes.WiredHeadsetConnected;
                    break;

                case SoundPlayStatus.CallInProgress:
                    hiCommandIssueCodes = HiCommandIssueCodes.CallInProgress;
                    break;

                case SoundPlayStatus.DoNotDisturb:
                    hiCommandIssueCodes = HiCommandIssueCodes.DoNotDisturb;
                    break;

                default:
                    throw new ArgumentOutOfRangeException(nameof(status), status, null);
            }

            return hiCommandIssueCodes;
        }
    }
}
