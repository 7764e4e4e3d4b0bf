using System.Linq;
using System.Threading.Tasks;
using Component.HearingAidConnection.Abstractions;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.HiCommands.HiCommandImplementations;
using Foundation.Core.BusinessLayer.Logger;
using WSA.Foundation.Bluetooth.Abstractions;
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.RemoteControl
{
    /// <summary>
    /// Runs the volume, program, sound balance, CROS volume and directional-focus (Slnf) HiCommands of the home screen and the power-on
    /// delay and low-battery interval HiCommands of the hearing-aid settings on the Bluetooth hearing system the pairing
    /// selected (<see cref="IBleHearingSystemProvider.BleHearingSystem"/>): the command's ear side names the
    /// receiving sides. Its channel is available while a hearing system is selected.
    /// </summary>
    public class BleHearingSystemCommandExecution : IHiCommandExecution
    {
        private readonly IBleHearingSystemProvider _bleHearingSystemProvider;

        public BleHearingSystemCommandExecution(IBleHearingSystemProvider bleHearingSystemProvider, IHiChannelManager hiChannelManager)
        {
            _bleHearingSystemProvider = bleHearingSystemProvider;
            if (bleHearingSystemProvider.BleHearingSystem != null)
            {
                hiChannelManager.RegisterChannelAvailability(SupportedChannel);
            }

            bleHearingSystemProvider.BleHearingSystemChanged += (sender, args) =>
            {
                if (args.NewHearingSystem != null)
                {
                    hiChannelManager.RegisterChannelAvailability(SupportedChannel);
                }
                else
                {
                    hiChannelManager.UnregisterChannelAvailability(SupportedChannel);
                }
            };
        }

        public Channel SupportedChannel { get; } = new Channel(HiCommandChannels.HearingInstrument);

        public bool CanExecuteHiCommands(HiCommandArgs<object> hiCommandArgs)
        {
            return hiCommandArgs != null && _bleHearingSystemProvider.BleHearingSystem != null
                && hiCommandArgs.HiCommand.All(hiCommand => hiCommand is VolumeHiCommand || hiCommand is ProgramHiCommand
                    || hiCommand is SoundBalanceHiCommand || hiCommand is CrossVolumeHiCommand || hiCommand is SlnfHiCommand
                    || hiCommand is PowerOnDelayHiCommand || hiCommand is LowBatteryIntervalHiCommand);
        }

        /// <summary>
        /// Each command is reported once, successful when the hearing system took the write.
        /// </summary>
        public async Task ExecuteHiCommandAsync(HiCommandArgs<object> hiCommandArgs)
        {
            var hearingSystem = _bleHearingSystemProvider.BleHearingSystem;
            foreach (var hiCommand in hiCommandArgs.HiCommand)
            {
                var processedArgs = new HiCommandProcessedArgsBuilder<object>()
                    .WithProcessedCommand(hiCommand)
                    .WithProcessedEarSide(hiCommand.EarSide);
                if (hiCommandArgs.CancellationToken.IsCancellationRequested)
                {
                    hiCommandArgs.HiCommandProcessedCallback?.Invoke(processedArgs.WithIsCancelled().Build());
                    continue;
                }

                var receiverSide = ReceiverSideOf(hiCommand.EarSide, hearingSystem);
                var written = hiCommand switch
                {
                    VolumeHiCommand volume => await hearingSystem.Volume().WriteAsync(volume.Volume, hiCommandArgs.CancellationToken, receiverSide),
                    ProgramHiCommand program => await hearingSystem.Program().WriteAsync((ProgramId)program.ProgramId, hiCommandArgs.CancellationToken, receiverSide),
                    // the slider values travel as the two's complement of a signed byte
                    SoundBalanceHiCommand soundBalance => await hearingSystem.SoundBalance().WriteAsync((sbyte)soundBalance.SoundBalanceVolume, hiCommandArgs.CancellationToken, receiverSide),
                    CrossVolumeHiCommand crosVolume => await hearingSystem.CrosVolume().WriteAsync((sbyte)crosVolume.Volume, hiCommandArgs.CancellationToken, receiverSide),
                    SlnfHiCommand slnf => await hearingSystem.Slnf().WriteAsync((int)slnf.SideLookNarrowFocusSide, hiCommandArgs.CancellationToken, receiverSide),
                    // the settings lists send the index of the row (0..3); Off leads both Bluetooth enumerations
                    PowerOnDelayHiCommand powerOnDelay => await hearingSystem.Battery().WritePowerOnDelayAsync((Delay)((int)powerOnDelay.DelayValue + 1), hiCommandArgs.CancellationToken, receiverSide),
                    LowBatteryIntervalHiCommand lowBattery => await hearingSystem.Battery().WriteLowBatteryBeepIntervalAsync((BeepInterval)(lowBattery.Interval + 1), hiCommandArgs.CancellationToken, receiverSide),
                    _ => false
                };

                Log.Message($"{hiCommand} {(written ? "written to" : "not taken by")} {hearingSystem}.");
                if (written)
                {
                    processedArgs.WithCompletionSuccessful();
                }

                hiCommandArgs.HiCommandProcessedCallback?.Invoke(processedArgs.Build());
            }
        }

        /// <summary>
        /// Left and Right reach that side; any other ear side (both, binaural, ...) reaches every side the system has.
        /// </summary>
        private static ReceiverSide ReceiverSideOf(EnumEarSide earSide, IHearingSystem hearingSystem)
        {
            switch (earSide)
            {
                case EnumEarSide.Left:
                    return ReceiverSide.Left;
                case EnumEarSide.Right:
                    return ReceiverSide.Right;
                default:
                    return hearingSystem.Sides.Aggregate(ReceiverSide.None, (receiverSide, side) => receiverSide | side.ToReceiverSide());
            }
        }
    }
}
