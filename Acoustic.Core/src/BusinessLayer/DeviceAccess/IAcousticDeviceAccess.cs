using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.CommandProcessor;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;

namespace Acoustic.Core.BusinessLayer.DeviceAccess
{
    /// <summary>
    /// The IAcousticDeviceAccess interface.
    /// This interface defines methods that send commands to the selected hearing instrument through an acoustic channel
    /// </summary>
    public interface IAcousticDeviceAccess
    {
        /// <summary>
        /// Returns the current playback status of the acoustic channel.
        /// </summary>
        CommandProcessingStatus GetAcousticPlayStatus();
        /// <summary>
        /// Both pairing addresses are passed together, with the right one first. Check the argument
        /// order at call sites.
        /// </summary>
        void SaveAcousticPairingAddress(byte rightPairingAddress, byte leftPairingAddress);

        /// <summary>
        /// The returned byte is the pairing address that was sent, and the status is the result of
        /// playing that tone.
        /// </summary>
        Tuple<byte, CommandProcessingStatus> SendPairingRequest(EnumEarSide earSide);
        /// <summary>
        /// The SendClusterCommand method.
        /// It sends a cluster command to the selected hearing instrument
        /// </summary>
        /// <param name="cluster">An integer representing the selected cluster</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendClusterCommand(int cluster,EnumEarSide earSide);
        /// <summary>
        /// This overload takes no ear side, so the implementation chooses the target ear.
        /// </summary>
        CommandProcessingStatus SendClusterCommand(int cluster);

        /// <summary>
        /// The SendVolumeCommand method.
        /// It sends a volume command to the selected earside
        /// </summary>
        /// <param name="volume">An integer representing between -10 and 24 for the volume</param>
        /// <param name="earSide">The selected earside</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendVolumeCommand(int volume, EnumEarSide earSide);

        /// <summary>
        /// The SendSoundBalanceCommand method.
        /// It sends a sound balance command to the selected earside
        /// </summary>
        /// <param name="soundBalance">An integer representing between -16 and 16 (-16 left, +16 right in relation to 0 center)</param>
        /// <param name="earSide">The selected earside</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendSoundBalanceCommand(int soundBalance, EnumEarSide earSide);

        /// <summary>
        /// The SendFourBandEqualizerCommand method.
        /// It sends a 4band equalizer command to the selected earside
        /// </summary>
        /// <param name="fourBand">A dictionary of EnumFourBandEqualizer  identifier and a value representing a -15 to 15 balance</param>
        /// <param name="earSide">The selected earside</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendFourBandEqualizerCommand(IDictionary<EnumFourBandEqualizer, int> fourBand, EnumEarSide earSide);

        /// <summary>
        /// The SendBasicFittingCommand method.
        /// It sends volume, balance and cluster in a single tone to the selected hearingInstrument's side
        /// </summary>
        /// <param name="volume">Volume's value</param>
        /// <param name="soundBalance">SoundBalance's value</param>
        /// <param name="cluster">Cluster's value</param>
        /// <param name="earSide">The selected earside</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendBasicFittingCommand(int volume,int soundBalance,int cluster, EnumEarSide earSide);
        
        /// <summary>
        /// The SendBasicResetCommand method.
        /// It sends volume, balance and cluster in a single tone to the selected hearingInstrument's side
        /// </summary>
        /// <param name="volume">Volume's value</param>
        /// <param name="soundBalance">SoundBalance's value</param>
        /// <param name="fourBand">FourBand's value</param>
        /// <param name="cluster">Cluster's value</param>
        /// <param name="earSide">The selected earside</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendBasicResetCommand(int volume, int soundBalance, int cluster, IDictionary<EnumFourBandEqualizer, int> fourBand, EnumEarSide earSide);

        
        /// <summary>
        /// The SendIZoomCommand method.
        /// It sends a iZoom command to the selected hearing instrument
        /// </summary>
        /// <param name="value">An integer representing between 3 and 7 for the iZoom</param>
        /// <param name="earSide">The selected earside</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendIZoomCommand(int value, EnumEarSide earSide);

        /// <summary>
        /// The SendSlnfCommand method.
        /// It sends a slnf command to the selected hearing instrument
        /// </summary>
        /// <param name="cmdId">An integer representing a slnf ID</param>
        /// <param name="earSide">The selected earside</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendSlnfCommand(int cmdId, EnumEarSide earSide);



        /// <summary>
        /// The SendTinnitusVolumeCommand method.
        /// It sends a tinnitus volume command to the selected hearing instrument
        /// </summary>
        /// <param name="value">An integer representing between -6 to 36 for the volume</param>
        /// <param name="hiSide">The selected earside</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendTinnitusVolumeCommand(int value, EnumEarSide hiSide);

        /// <summary>
        /// The SendReceiverMuteCommand method.
        /// It sends a receiver mute control command to the selected hearing instrument
        /// </summary>
        /// <param name="cmdId">An integer representing between 90 (mute) and 91 (unmute) for the mute control</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendReceiverMuteCommand(int cmdId, EnumEarSide earSide);

        /// <summary>
        /// The SendCrossVolumeControlCommand method.
        /// It sends a cross volume control command to the selected hearing instrument
        /// </summary>
        /// <param name="value">A byte representing between 0 and 2 for the cross volume control</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendCrossVolumeControlCommand(byte value, EnumEarSide earSide);

        /// <summary>
        /// The SendStandbyCommand method.
        /// It sends a standby command to the selected hearing instrument
        /// </summary>
        /// <param name="earside">The selected earside</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendStandbyCommand(EnumEarSide earside);

        /// <summary>
        /// The SendWakeupCommand method.
        /// It sends a wakeup command to the selected hearing instrument
        /// </summary>
        /// <param name="earside">The selected earside</param>
        /// <returns>A CommandProcessingStatus instance</returns>
        CommandProcessingStatus SendWakeupCommand(EnumEarSide earside);
    }
}
