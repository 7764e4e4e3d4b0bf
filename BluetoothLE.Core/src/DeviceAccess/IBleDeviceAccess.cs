using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using BluetoothLE.Core.BusinessLayer.Communication;

namespace BluetoothLE.Core.BusinessLayer.DeviceAccess
{
    /// <summary>
    /// interface for BLE actions on HI
    /// </summary>
    [Obsolete("Not used any more")]
    public interface IBleDeviceAccess
    {
        /// <summary>
        /// Pairing the app with hearing instruments
        /// </summary>
        /// <returns>EnumBlePairingStatus</returns>
        Task<EnumBlePairingStatus> Pair();

        /// <summary>
        /// Sending the oble Aad command
        /// </summary>
        /// <param name="value">Heading angle in multiples of 0.5°</param>
        void SendAadCommand(byte value);

        /// <summary>
        /// Sending the acoustic pairing command
        /// </summary>
        /// <param name="value">AcousticPairingStatus</param>
        /// <param name="hiSide">The side of the hearing instrument</param>
        void SendAcousticPairingCommand(byte value, EnumEarSide hiSide);

        /// <summary>
        /// Sending the oble IZoom command
        /// </summary>
        /// <param name="value">IZoom value</param>
        void SendIZoomCommand(byte value);

        /// <summary>
        /// Sending the oble Program command
        /// </summary>
        /// <param name="value">Program number</param>
        /// <param name="soundIndicator">SoundIndication</param>
        void SendProgramCommand(byte value, SoundIndicator soundIndicator);

        /// <summary>
        /// Sending the oble SLNF command
        /// </summary>
        /// <param name="cmdId">Enable/disable</param>
        void SendSlnfCommand(byte cmdId);

        /// <summary>
        /// Sending the oble Receiver Mute command
        /// </summary>
        /// <param name="cmdId">Enable/disable</param>
        void SendReceiverMuteCommand(byte cmdId);

        /// <summary>
        /// Sending the oble Receiver Mute command
        /// </summary>
        /// <param name="cmdId">Enable/disable</param>
        /// <param name="hiSide">The side of the hearing instrument</param>
        void SendReceiverMuteCommand(byte cmdId, EnumEarSide hiSide);

        /// <summary>
        /// Sending the oble Volume Control command
        /// </summary>
        /// <param name="value">VC Value</param>
        void SendVolumeCommand(byte value);

        /// <summary>
        /// Sending the oble Volume Control command
        /// </summary>
        /// <param name="value">VC Value</param>
        /// <param name="hiSide">The side of the hearing instrument</param>
        void SendVolumeCommand(byte value, EnumEarSide hiSide);

        /// <summary>
        /// Sending the oble Tinnitus Volume Control command
        /// </summary>
        /// <param name="value">VC value</param>
        void SendTinnitusVolumeCommand(byte value);

        /// <summary>
        /// Sending the oble Tinnitus Volume Control command
        /// </summary>
        /// <param name="value">VC value</param>
        /// <param name="hiSide">The side of the hearing instrument</param>
        void SendTinnitusVolumeCommand(byte value, EnumEarSide hiSide);

        /// <summary>
        /// Sending the oble Sound Control command
        /// </summary>
        /// <param name="value">VC value</param>
        void SendSoundControlCommand(byte value);

        /// <summary>
        /// Sending the Cross Volume Control command 
        /// </summary>
        /// <param name="value">VC value</param>
        void SendCrossVolumeControlCommand(byte value);

        /// <summary>
        /// Sending the RF Op mode command
        /// </summary>
        /// <param name="cmdId">Op mode</param>
        void SendRfOpModeCommand(byte cmdId);

        /// <summary>
        /// Sending the Rf off command
        /// </summary>
        void SendRfOffCommand();

        /// <summary>
        /// Sending the low battery interval command to configure the interval of acoustic feedback
        /// </summary>
        /// <param name="value">Interval in minutes</param>
        void SendLowBatteryIntervalCommand(byte value);

        /// <summary>
        /// Sending the command to enable/disable the system sounds
        /// </summary>
        /// <param name="systemSound">The system sound</param>
        /// <param name="enable">Enable/disable</param>
        void SendEnableSystemSoundCommand(byte systemSound, byte enable);

        /// <summary>
        /// Sending the command to play a system sound
        /// </summary>
        /// <param name="systemSound">The system sound</param>
        void SendPlaySystemSoundCommand(byte systemSound);

        /// <summary>
        /// Sending the system sound loudness to the HIs
        /// </summary>
        /// <param name="value">Loudness</param>
        void SendSystemSoundLoudnessCommand(byte value);

        /// <summary>
        /// Sending the system sound loudness to the HIs
        /// </summary>
        /// <param name="value">Loudness</param>
        /// <param name="hiSide">The side of the hearing instrument</param>
        void SendSystemSoundLoudnessCommand(byte value, EnumEarSide hiSide);

        /// <summary>
        /// Sending the after sales filter setting command used in TV box with streaming cable
        /// </summary>
        /// <param name="value">After Sales Filter setting</param>
        void SendTvBoxStreamingCommand(byte value);

        /// <summary>
        /// Sending the Oble volume command with the mute Setting
        /// </summary>
        /// <param name="value">Volume</param>
        /// <param name="muteStat">Oble mute setting</param>
        void SendObleVolumeCommand(byte value, EnumObleMuteState muteStat);

        /// <summary>
        /// Returns true if the connection to the HI is established otherwise false
        /// </summary>
        /// <returns>true if the connection to the HI is established, false if not</returns>
        bool GetBleState();

        /// <summary>
        /// Sending the Rf Op mode command
        /// </summary>
        /// <param name="value">Command ID</param>
        /// <param name="forceCommandMode">Mode which should be forced to the HI</param>
        void SendRfOpModeCommand(byte value, EnumAppMode forceCommandMode);

        /// <summary>
        /// Sends the request to get the information of the bonded devices
        /// </summary>
        /// <param name="requestType">The Request type</param>
        /// <param name="deviceHandle">The device handle</param>
        /// <param name="hiSide">the side of the hearing instrument</param>
        void SendBondedDeviceRequest(byte requestType, byte deviceHandle, EnumEarSide hiSide);

        /// <summary>
        /// Sending the microphone mute command to the HIs
        /// </summary>
        /// <param name="value">enable/disable </param>
        void SendMicMuteCommand(byte value);

        /// <summary>
        /// Sends the command to the HI so that the HI should send the battery status
        /// </summary>
        /// <param name="value">Enable/disable</param>
        /// <param name="hiSide">The side of the hearing instrument</param>
        void SendBatteryStatusCommand(byte value, EnumEarSide hiSide);

        /// <summary>
        /// To set the Power on delay value
        /// </summary>
        /// <param name="value">The value for the Power on delay</param>
        void SendPowerOnDelayCommand(byte value);

        /// <summary>
        /// Sends the NELE command
        /// </summary>
        /// <param name="value">Enable/disable Nele</param>
        void SendNeleCommand(byte value);

        /// <summary>
        /// Sends the RF keep alive command
        /// </summary>
        /// <param name="value">Enable/disable</param>
        void SendRfKeepAliveCommand(byte value);

        /// <summary>
        /// Sending the Four band Equalizer to the HI
        /// </summary>
        /// <param name="fourBand">If fourBand equalizer is null,then the default value(15dB) is taken for all bands,otherwise set from User Storage.</param>
        /// <param name="earSide">Ear side (Left/Right)</param>
        void SendFourBandEqualizerCommand(
            IDictionary<EnumFourBandEqualizer, int> fourBand, EnumEarSide earSide);

        /// <summary>
        /// Sends the Phone Clip remoteMic command
        /// </summary>
        /// <param name="phoneClipRemoteMicstate">Mic state</param>
        void SendPhoneClipRemoteMicCommand(EnumPhoneClipRemoteMicState phoneClipRemoteMicstate);

        /// <summary>
        /// Set the product to standby
        /// </summary>
        void SendStandbyCommand();
    }
}
