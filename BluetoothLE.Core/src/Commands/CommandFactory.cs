/*
 * Maps a device-neutral Command onto the BleCommand subclass that packs it for the hearing
 * instrument. GetCommand switches on CommandType, copies the needed fields into the matching
 * constructor, and picks side-specific overloads where HiSide is set. For SetTinnitus and
 * SetVolume it inverts the value before building the command. An optional FirmwareVolumeTuning
 * supplies the volume ceiling used in that inversion.
 */
using BluetoothLE.Core.BusinessLayer.Manager;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Core.BusinessLayer.Commands
{
    /// <summary>
    /// The concrete type of commands created by the CommandFactory will be different for different devices.
    /// The purpose of the command factory is to hide any of the individualities of each different
    /// device and produce the right command type for the device semantics.
    /// 
    /// Irrespective of the command or the device or the arguments, it is the Command Factory responsibility to forecast all possible 
    /// arguments and create the instance of the object hiding all the implementation within the object itself and the classifier 
    /// identifying which device printCommand to route it to.
    /// 
    /// </summary>
    [System.ObsoleteAttribute("Not used any more", false)]
    public class CommandFactory
    {
        /// <summary>
        /// Stays null when the parameterless constructor is used; GetCommand then falls back to the
        /// static FirmwareVolumeTuning.MaxVolumeLevel.
        /// </summary>
        private FirmwareVolumeTuning _firmwareVolumeTuning;

        public CommandFactory()
        {
        }

        /// <summary>
        /// Pass a tuning object when the firmware's maximum volume level differs from the static
        /// default, because SetVolume inverts against it.
        /// </summary>
        public CommandFactory(FirmwareVolumeTuning firmwareVolumeTuning)
        {
            _firmwareVolumeTuning = firmwareVolumeTuning;
        }

        /// <summary>
        /// Returns a new BleCommand for a recognised Command, or passes an existing BleCommand
        /// through unchanged. Any other input returns null.
        /// </summary>
        public BleCommand GetCommand(ICommand command)
        {
            // Both casts are tried so that one method serves both neutral commands and commands
            // that are already BLE-specific.
            var neutralCommand = command as Command;
            BleCommand bleCommand = command as BleCommand;

            // When the input is not a Command, the switch is skipped and the result is just the
            // BleCommand cast, which may be null.
            if (neutralCommand != null)
            {
                switch (neutralCommand.CommandType)
                {
                    case EnumCommand.AdvancedAudioControl:
                        bleCommand = new AadCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.AcousticPairing:
                        bleCommand = new AcousticPairingCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.BondedDeviceAccess:
                        bleCommand = new BondedDeviceAccessCommand(neutralCommand.BondRequest, neutralCommand.DeviceHandle, neutralCommand.HiSide);
                        break;

                    case EnumCommand.SetSystemSound:
                        bleCommand = new EnableSystemSoundCommand(neutralCommand.Value1, neutralCommand.Value2);
                        break;

                    case EnumCommand.GetConfigFrame:
                        bleCommand = new GetConfigFrameCommand(neutralCommand.Value1, neutralCommand.HiSide);
                        break;

                    case EnumCommand.GetFb4HFrame:
                        bleCommand = new GetFb4HFrame(neutralCommand.Value1, neutralCommand.HiSide);
                        break;

                    case EnumCommand.SetIzoom:
                        bleCommand = new IZoomCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.SetCrossVolume:
                        // The argument order is swapped here: Value2 is the cross volume level and
                        // Value1 is the enable flag, matching the CrossVolumeCommand signature.
                        bleCommand = new CrossVolumeCommand(neutralCommand.Value2, neutralCommand.Value1);
                        break;

                    case EnumCommand.SetLowBatteryInterval:
                        bleCommand = new LowBatteryIntervalCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.PlaySystemSound:
                        bleCommand = new PlaySystemSoundCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.SetProgram:
                        bleCommand = new ProgramCommand(neutralCommand.Value1, neutralCommand.SoundIndicator);
                        break;

                    case EnumCommand.ReceiverMute:
                        // EnumEarSide.None selects the overload without a side, which leaves
                        // HiSide at Both. Any other side is passed through to the command.
                        bleCommand = neutralCommand.HiSide != EnumEarSide.None
                                     ? new ReceiverMuteCommand(neutralCommand.Value1, neutralCommand.HiSide)
                                     : new ReceiverMuteCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.MicMuteCommand:
                        bleCommand = new MicMuteCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.SetRfOpMode:
                        bleCommand = new RfOpModeCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.SetRfOff:
                        bleCommand = new RfOffCommand();
                        break;

                    case EnumCommand.SetLslnf:
                        // The neutral command's own CommandId is forwarded, so the caller chooses
                        // the SLNF sub-command rather than the factory.
                        bleCommand = new SlnfCommand(neutralCommand.CommandId, neutralCommand.Value1);
                        break;

                    case EnumCommand.SetSoundControl:
                        bleCommand = new SoundControlCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.SetTinnitus:
                        // The value is inverted against 15 before sending. For example, Value1 3
                        // becomes 12. A Value1 above 15 gives a negative int that wraps when cast
                        // to byte, so 16 becomes 255.
                        bleCommand = neutralCommand.HiSide != EnumEarSide.None
                                     ? new TinnitusCommand((byte)(15 - neutralCommand.Value1), neutralCommand.HiSide)
                                     : new TinnitusCommand((byte)(15 - neutralCommand.Value1));
                        break;

                    case EnumCommand.SetNele:
                        bleCommand = new NeleCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.TvStreaming:
                        bleCommand = new TvBoxStreamingCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.TvVolume:
                        bleCommand = new TvBoxVolumeCommand(neutralCommand.VolumeLevel, neutralCommand.MuteState);
                        break;

                    case EnumCommand.SetVolume:
                        // The static default is replaced by the tuning object's maximum whenever
                        // one was supplied to the constructor.
                        int maxVolumeLevel = FirmwareVolumeTuning.MaxVolumeLevel;
                        if (_firmwareVolumeTuning != null)
                            maxVolumeLevel = _firmwareVolumeTuning.GetMaxVolumeLevel();

                        // The volume is inverted against the maximum. For example, with a maximum
                        // of 20 and Value1 5, the command carries 15. The side choice follows the
                        // same None rule as ReceiverMute.
                        bleCommand = neutralCommand.HiSide != EnumEarSide.None
                                     ? new VolumeCommand((byte) (maxVolumeLevel - neutralCommand.Value1), neutralCommand.HiSide)
                                     : new VolumeCommand((byte) (maxVolumeLevel - neutralCommand.Value1));
                        break;

                    case EnumCommand.SetPowerOnDelay:
                        bleCommand = new PowerOnDelayCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.SystemSoundLoudness:
                        bleCommand = neutralCommand.HiSide != EnumEarSide.None
                                     ? new SystemSoundLoudnessCommand(neutralCommand.Value1, neutralCommand.HiSide)
                                     : new SystemSoundLoudnessCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.SetRfKeepAlive:
                        bleCommand = new RfKeepAliveCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.FourBandEqualizer:
                        // The equalizer map and side are handed over as a whole; no values are
                        // copied into Value1 to Value6 here.
                        bleCommand = new FourBandEqualizerCommand(neutralCommand.FourBandEqualizer, neutralCommand.HiSide);
                        break;

                    case EnumCommand.PhoneClipRemoteMic:
                        bleCommand = new PhoneClipRemoteMicCommand(neutralCommand.Value1);
                        break;

                    case EnumCommand.GoTostandby:
                        bleCommand = new GotoStandbyCommand();
                        break;

                    // Unlisted command types leave bleCommand at its initial cast result, which is
                    // normally null for a neutral Command.
                    default:
                        break;
                }
            }

            return bleCommand;
        }
    }
}
