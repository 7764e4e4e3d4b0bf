/*
 * Entry point that turns device-level requests into Command objects for the command processor.
 * Each Send method first reads the adapter's play status and builds and processes a command only
 * when that status is IDLE. Either way it returns the status it read, so IDLE tells the caller the
 * command was sent and any other value means it was skipped. Pairing also takes an address from
 * the pairing manager and registers the acoustic channel as available. SaveAcousticPairingAddress
 * writes the addresses that AcousticCommand reads when it builds a tone.
 */
using Acoustic.Core.BusinessLayer.AcousticInterface;
using Foundation.Core.BusinessLayer.CommandProcessor;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.DBManager;
using Foundation.Core.BusinessLayer.HiCommands;
using Foundation.Core.BusinessLayer.Configuration;

namespace Acoustic.Core.BusinessLayer.DeviceAccess
{
    public class AcousticDeviceAccess : IAcousticDeviceAccess
    {
        private readonly IAcousticAdapter _acousticAdapter;
        private readonly IAcousticPairingManager _acousticPairingManager;
        private readonly ICommandProcessor _commandProcessor;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IHiChannelManager _hiChannelManager;

        /// <summary>
        /// Dependencies are stored as given, with no null checks.
        /// </summary>
        public AcousticDeviceAccess(IAcousticAdapter acousticAdapter,
            IAcousticPairingManager acousticPairingManager,
            ICommandProcessor commandProcessor,
            IFoundationConfigurationManager foundationConfigurationManager,
            IHiChannelManager hiChannelManager)
        {
            _acousticAdapter = acousticAdapter;
            _acousticPairingManager = acousticPairingManager;
            _commandProcessor = commandProcessor;
            _foundationConfigurationManager = foundationConfigurationManager;
            _hiChannelManager = hiChannelManager;
        }

        /// <summary>
        /// Reads the adapter status without sending anything.
        /// </summary>
        public CommandProcessingStatus GetAcousticPlayStatus()
        {
            return _acousticAdapter.GetPlayStatus();
        }
        /// <summary>
        /// Parameters come right first, then left, unlike the left-then-right order used elsewhere.
        /// </summary>
        public void SaveAcousticPairingAddress(byte rightPairingAddress, byte leftPairingAddress)
        {
            _foundationConfigurationManager.AcousticAddressRight = rightPairingAddress;
            _foundationConfigurationManager.AcousticAddressLeft = leftPairingAddress;
        }

        /// <summary>
        /// Item1 is the pairing address used, or 0 when nothing was sent; Item2 is the status read
        /// before sending.
        /// </summary>
        public System.Tuple<byte,CommandProcessingStatus> SendPairingRequest(EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var pairingAddress = _acousticPairingManager.GetPairingAddress();
                var pairingCommand = new Command(EnumCommand.PwmControlLPairing, pairingAddress, earSide);
                _commandProcessor.Process(pairingCommand);
                // The acoustic channel is registered only after a pairing command has been
                // processed, never on the skipped path.
                _hiChannelManager.RegisterChannelAvailability(HiCommandChannels.Acoustic);
                return new System.Tuple<byte, CommandProcessingStatus>(pairingAddress, status);
            }

            return new System.Tuple<byte, CommandProcessingStatus>(0, status);
        }

        public CommandProcessingStatus SendClusterCommand(int cluster, EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                // In the default unchecked context the int is truncated to a byte, so a cluster of
                // 256 becomes 0; the other int-to-byte casts below behave the same.
                var command = new Command(EnumCommand.PwmControlL_Cluster, (byte)cluster, earSide);
                _commandProcessor.Process(command);
            }
            return status;
        }

        /// <summary>
        /// This overload builds the command without an ear side, using the Command constructor that
        /// takes only the code and value.
        /// </summary>
        public CommandProcessingStatus SendClusterCommand(int cluster)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlL_Cluster, (byte)cluster);
                _commandProcessor.Process(command);
            }
            return status;
        }

        public CommandProcessingStatus SendVolumeCommand(int volume, EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlL_Volume, (byte)volume, earSide);
                _commandProcessor.Process(command);
            }
            return status;
        }

        public CommandProcessingStatus SendSoundBalanceCommand(int soundBalance, EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlL_SoundBalance, (byte)soundBalance, earSide);
                _commandProcessor.Process(command);
            }
            return status;
        }

        /// <summary>
        /// The equalizer dictionary is passed to the command as is, without copying or validation.
        /// </summary>
        public CommandProcessingStatus SendFourBandEqualizerCommand(System.Collections.Generic.IDictionary<EnumFourBandEqualizer, int> fourBand, EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlL_Profile_4Band_Change, fourBand, earSide);
                _commandProcessor.Process(command);
            }
            return status;
        }

        /// <summary>
        /// Passes null for the equalizer, so only volume, sound balance and cluster are carried.
        /// </summary>
        public CommandProcessingStatus SendBasicFittingCommand(int volume, int soundBalance, int cluster,EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlL_Basic, (byte)volume, (byte)soundBalance, (byte)cluster, null, earSide);
                _commandProcessor.Process(command);
            }
            return status;
        }

        /// <summary>
        /// Same command code as SendBasicFittingCommand, but it also carries the equalizer
        /// dictionary.
        /// </summary>
        public CommandProcessingStatus SendBasicResetCommand(int volume, int soundBalance, int cluster, System.Collections.Generic.IDictionary<EnumFourBandEqualizer, int> fourBand, EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();
            
            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlL_Basic, (byte)volume, (byte)soundBalance, (byte)cluster, fourBand, earSide);
                _commandProcessor.Process(command);
            }
            return status;
        }

        public CommandProcessingStatus SendIZoomCommand(int value, EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlL_IZoom, (byte)value, earSide);
                _commandProcessor.Process(command);
            }
            return status;
        }

        public CommandProcessingStatus SendSlnfCommand(int cmdId, EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                // This uses the Command constructor that takes the byte value first and then the
                // command code.
                var command = new Command((byte)cmdId, EnumCommand.PwmControlLR_Slnf);
                _commandProcessor.Process(command);
            }
            return status;
        }

        public CommandProcessingStatus SendTinnitusVolumeCommand(int value, EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlLR_TV_Vol, (byte)value, earSide);
                _commandProcessor.Process(command);
            }
            return status;
        }

        public CommandProcessingStatus SendReceiverMuteCommand(int cmdId, EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlR_Mute, (byte)cmdId, earSide);
                _commandProcessor.Process(command);
            }
            return status;
        }

        /// <summary>
        /// The value is already a byte, so it is passed without a cast.
        /// </summary>
        public CommandProcessingStatus SendCrossVolumeControlCommand(byte value, EnumEarSide earSide)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlL_CrossVolCtrState, value, earSide);
                _commandProcessor.Process(command);
            }
            return status;
        }

        /// <summary>
        /// Standby and wakeup share the bypass command code and differ only in the value: 0 here, 1
        /// in SendWakeupCommand.
        /// </summary>
        public CommandProcessingStatus SendStandbyCommand(EnumEarSide earside)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlL_Bypass, 0, earside);
                _commandProcessor.Process(command);
            }
            return status;
        }

        public CommandProcessingStatus SendWakeupCommand(EnumEarSide earside)
        {
            var status = _acousticAdapter.GetPlayStatus();

            if (status == CommandProcessingStatus.IDLE)
            {
                var command = new Command(EnumCommand.PwmControlL_Bypass, 1, earside);
                _commandProcessor.Process(command);
            }
            return status;
        }
    }

}
