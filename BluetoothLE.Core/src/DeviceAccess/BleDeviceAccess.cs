/*
 * Turns hearing-instrument control requests into Command objects and hands each one to the command
 * processor. Some requests, such as program, receiver mute, volume, tinnitus, sound control, cross
 * control and low-battery interval, also store the sent value through the command persistence once
 * processing returns. Volume requests take a longer path through TriggerFirmwareSpecificCommand.
 * That method uses the firmware version, the app mode and the pairing type to pick between a
 * receiver mute, the volume as given, or the volume minus one. Overloads that take an ear side
 * pass it into the command, and for most stored values into persistence too. The adapter is only
 * touched by GetBleState.
 */
using System;
using System.Threading.Tasks;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.Manager;
using BluetoothLE.Core.BusinessLayer.PairingManager;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.CommandProcessor;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.ServiceLocator;

namespace BluetoothLE.Core.BusinessLayer.DeviceAccess
{
    [Obsolete("Not used any more", false)]
    public class BleDeviceAccess : IBleDeviceAccess
    {
        private readonly IBlePairingManager _pairingManager;
        /// <summary>
        /// Wrapped in Lazy so the adapter is only created when GetBleState first reads Value; none
        /// of the Send methods need it.
        /// </summary>
        private readonly Lazy<IBleAdapter> _bleAdapter;
        /// <summary>
        /// Stores only the commands listed as persisted; every other Send method processes its
        /// command without saving anything.
        /// </summary>
        private readonly ICommandPersistence _commandPersistence;
        /// <summary>
        /// Every outgoing command in this class goes through this processor.
        /// </summary>
        private readonly ICommandProcessor _commandProcessor;

        public BleDeviceAccess(ICommandProcessor commandProcessor, ICommandPersistence commandPersistence, Lazy<IBleAdapter> bleAdapter)
        {
            _commandProcessor = commandProcessor;
            _commandPersistence = commandPersistence;
            _bleAdapter = bleAdapter;
        }
        public Task<EnumBlePairingStatus> Pair()
        {
            return null;
        }
        public void SendAadCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.AadCommand, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }
        public void SendAcousticPairingCommand(byte value,EnumEarSide hiSide)
        {
            // Unlike the other commands this one is tagged with EnumAppMode.AcousticPairing rather
            // than Default, and it always carries an ear side.
            ICommand cmd = new Command(EnumCommand.AcousticPairingCommand, value, hiSide, EnumAppMode.AcousticPairing);
            _commandProcessor.Process(cmd);
        }
        public void SendIZoomCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.IZoomCommand, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }

        public void SendProgramCommand(byte value, SoundIndicator soundIndicator)
        {
            ICommand cmd = new Command(EnumCommand.ProgramCommand, value, soundIndicator, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
            // The value is saved only after Process returns, so if processing throws, the stored
            // program value is left as it was.
            _commandPersistence.SaveProgramValue(value);

        }
        public void SendSlnfCommand(byte cmdId)
        {
            // The byte comes before the command kind here, which selects a different Command
            // constructor than the kind-first calls around it.
            ICommand cmd = new Command(cmdId, EnumCommand.SlnfCommand, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }
        public void SendReceiverMuteCommand(byte cmdId)
        {
            ICommand cmd = new Command(EnumCommand.ReceiverMuteCommand, cmdId, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
            _commandPersistence.SaveReceiverMuteValue(cmdId);
        }
        /// <summary>
        /// The ear side goes into the command, but persistence gets the same side-less call as the
        /// single-argument overload.
        /// </summary>
        public void SendReceiverMuteCommand(byte cmdId, EnumEarSide hiSide)
        {
            ICommand cmd = new Command(EnumCommand.ReceiverMuteCommand, cmdId, hiSide, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
            _commandPersistence.SaveReceiverMuteValue(cmdId);
        }
        /// <summary>
        /// Decides what a volume request turns into: a receiver mute with byte 0x01, a volume
        /// command with the value, or a volume command with value - 1. In every branch
        /// EnumEarSide.Binaural routes to the side-less overloads, and any other side routes to the
        /// side-specific ones.
        /// </summary>
        private void TriggerFirmwareSpecificCommand(byte value, EnumEarSide hiSide = EnumEarSide.Binaural)
        {
            // Both helpers are resolved from the locator on each call; configManager is only read
            // when value is non-zero.
            var firmwareVolumeChange = Locator.Current.CreateInstance<FirmwareVolumeTuning>();
            var configManager = Locator.Current.CreateInstance<IFoundationConfigurationManager>();

            // Zero on lower-version firmware becomes a receiver mute with byte 0x01 instead of
            // volume 0. In that case no volume command is sent and no volume value is saved; only
            // 0x01 is stored as the mute value.
            if (value == 0)
            {
                if (firmwareVolumeChange.IsLowerVersionFirmware())
                {
                   
                    if (EnumEarSide.Binaural != hiSide)
                    {
                        SendReceiverMuteCommand(0x01, hiSide);
                    }
                    else
                    {
                        SendReceiverMuteCommand(0x01);
                    }
                }
                else
                {
                    if (EnumEarSide.Binaural != hiSide)
                    {
                        SendFirmwareVolumeCommand(value, hiSide);
                    }
                    else
                    {
                        SendFirmwareVolumeCommand(value);
                    }
                }
            }
            else
            {
                // For non-zero values only side-by-side mode can change the byte; in any other app
                // mode the value is sent unchanged.
                if (EnumAppMode.SideBySideMode == configManager.AppMode)
                {
                    // The decrement applies only when the firmware is the lower version and the
                    // pairing type is neither IdentitiesNotExchanged nor Bonded. For example,
                    // value 5 under those conditions is sent and saved as 4. Because value is at
                    // least 1 in this branch, value - 1 cannot wrap below zero.
                    if ((firmwareVolumeChange.IsLowerVersionFirmware() && configManager.PairingType != PairingType.IdentitiesNotExchanged) && configManager.PairingType != PairingType.Bonded)
                    {
                        if (EnumEarSide.Binaural != hiSide)
                        {
                            SendFirmwareVolumeCommand((byte) (value - 1), hiSide);
                        }
                        else
                        {
                            SendFirmwareVolumeCommand((byte) (value - 1));
                        }
                    }
                    else
                    {
                        if (EnumEarSide.Binaural != hiSide)
                        {
                            SendFirmwareVolumeCommand(value, hiSide);
                        }
                        else
                        {
                            SendFirmwareVolumeCommand(value);
                        }
                    }
                }
                else
                {
                    if (EnumEarSide.Binaural != hiSide)
                    {
                        SendFirmwareVolumeCommand(value, hiSide);
                    }
                    else
                    {
                        SendFirmwareVolumeCommand(value);
                    }
                }
                
            }
        }

        /// <summary>
        /// Side-less volume send; the value is persisted without a side after processing.
        /// </summary>
        private void SendFirmwareVolumeCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.HiVolumeCommand, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
            _commandPersistence.SaveVolumeValue(value);
        }

        /// <summary>
        /// Side-specific variant; the side goes to both the command and the persistence call.
        /// </summary>
        private void SendFirmwareVolumeCommand(byte value, EnumEarSide hiSide)
        {
            ICommand cmd = new Command(EnumCommand.HiVolumeCommand, value, hiSide, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
            _commandPersistence.SaveVolumeValue(value, hiSide);
        }

        /// <summary>
        /// The default side Binaural makes TriggerFirmwareSpecificCommand use the side-less sends.
        /// </summary>
        public void SendVolumeCommand(byte value)
        {
            TriggerFirmwareSpecificCommand(value);
        }
        /// <summary>
        /// Passing EnumEarSide.Binaural behaves exactly like the single-argument overload, because
        /// the branches only use the side when it differs from Binaural.
        /// </summary>
        public void SendVolumeCommand(byte value, EnumEarSide hiSide)
        {
            TriggerFirmwareSpecificCommand(value, hiSide);
        }
        /// <summary>
        /// Unlike volume, tinnitus volume gets no firmware or mode adjustment: the byte is sent and
        /// stored unchanged.
        /// </summary>
        public void SendTinnitusVolumeCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.TinnirusCommand, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
            _commandPersistence.SaveTinnitusVolumeValue(value);
        }
        public void SendTinnitusVolumeCommand(byte value, EnumEarSide hiSide)
        {
            ICommand cmd = new Command(EnumCommand.TinnirusCommand, value, hiSide, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
            _commandPersistence.SaveTinnitusVolumeValue(value, hiSide);
        }
        public void SendSoundControlCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.SoundCtrlCommand, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
            _commandPersistence.SaveSoundControlValue(value);

        }
        public void SendCrossVolumeControlCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.CrossControlCommand, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
            _commandPersistence.SaveCrossControlValue(value);
        }
        /// <summary>
        /// Always tagged with EnumAppMode.Default; the two-argument overload below lets the caller
        /// choose the mode instead. Neither form persists the value.
        /// </summary>
        public void SendRfOpModeCommand(byte value)
        {

            ICommand cmd = new Command(EnumCommand.RfOpMode, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);

        }

        public void SendRfOffCommand()
        {

            ICommand cmd = new Command(EnumCommand.RFOffCommand, EnumAppMode.Default);
            _commandProcessor.Process(cmd);

        }

        /// <summary>
        /// The caller's mode replaces Default as the command's app mode.
        /// </summary>
        public void SendRfOpModeCommand(byte value, EnumAppMode forceCommandMode)
        {
            ICommand cmd = new Command(EnumCommand.RfOpMode, value, forceCommandMode);
            _commandProcessor.Process(cmd);
        }

        /// <summary>
        /// Carries two payload bytes, request type then device handle, plus the ear side, and
        /// stores nothing.
        /// </summary>
        public void SendBondedDeviceRequest(byte requestType, byte deviceHandle, EnumEarSide hiSide)
        {
            ICommand cmd = new Command(EnumCommand.BondedDevice, requestType, deviceHandle, hiSide, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }
        public void SendLowBatteryIntervalCommand(byte value)
        {

            ICommand cmd = new Command(EnumCommand.LowBatteryIntervalCommand, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
            _commandPersistence.SaveLowBatteryIntervalValue(value);
        }

        /// <summary>
        /// Enable, play and loudness commands for system sounds are sent but not persisted.
        /// </summary>
        public void SendEnableSystemSoundCommand(byte systemSound, byte enable)
        {
            ICommand cmd = new Command(EnumCommand.EnableSystemSound, systemSound, enable, EnumAppMode.Default);
            _commandProcessor.Process(cmd);


        }

        public void SendPlaySystemSoundCommand(byte systemSound)
        {
            ICommand cmd = new Command(EnumCommand.PlaySystemSound, systemSound, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }

        public void SendSystemSoundLoudnessCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.SystemSoundLoudness, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }
        public void SendSystemSoundLoudnessCommand(byte value, EnumEarSide hiSide)
        {
            ICommand cmd = new Command(EnumCommand.SystemSoundLoudness, value, hiSide, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }

        public void SendNeleCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.NeleCommand, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }

        public void SendTvBoxStreamingCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.TvBoxModeCommand, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }

        /// <summary>
        /// The mute state travels in the same command as the volume byte. Unlike SendVolumeCommand
        /// there is no firmware check and nothing is saved.
        /// </summary>
        public void SendObleVolumeCommand(byte value, EnumObleMuteState muteStat)
        {
            ICommand cmd = new Command(EnumCommand.ObleVolumeCommand,value, muteStat,EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }
        public void SendMicMuteCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.MicMuteCommand, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }
        public void SendBatteryStatusCommand(byte value, EnumEarSide hiSide)
        {
            // As in SendSlnfCommand, the value and side come before the command kind here.
            ICommand cmd = new Command(value, hiSide, EnumCommand.HearingInstrumentBattery, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }

        public void SendPowerOnDelayCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.AdvDeleyCommand, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }
        public bool GetBleState()
        {
            // The first call makes the Lazy create the adapter; later calls reuse that same
            // instance.
            return _bleAdapter.Value.GetBleState();

        }
        public void SendRfKeepAliveCommand(byte value)
        {
            ICommand cmd = new Command(EnumCommand.RfKeepAlive, value, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }

        public void SendFourBandEqualizerCommand(System.Collections.Generic.IDictionary<EnumFourBandEqualizer, int> fourBand, EnumEarSide earSide)
        {
            // The dictionary is handed straight to the Command constructor with the ear side;
            // nothing here checks which bands it contains.
            ICommand cmd = new Command(EnumCommand.FourBandEqualizer, fourBand, earSide, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }

        public void SendPhoneClipRemoteMicCommand(EnumPhoneClipRemoteMicState phoneClipRemoteMicstate)
        {
            // The enum is cast to byte, so its underlying value must lie in 0 to 255 to arrive
            // intact.
            ICommand cmd = new Command(EnumCommand.PhoneClipRemoteMic, (byte)phoneClipRemoteMicstate, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }

        public void SendStandbyCommand()
        {
            // Like SendRfOffCommand, this carries no payload byte, only the command kind and the
            // Default mode.
            ICommand cmd = new Command(EnumCommand.StandbyCommand, EnumAppMode.Default);
            _commandProcessor.Process(cmd);
        }


    }
}
