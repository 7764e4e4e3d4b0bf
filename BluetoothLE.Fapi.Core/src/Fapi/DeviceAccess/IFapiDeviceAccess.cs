using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataInterfaces;
using BluetoothLE.Fapi.Core.Fapi.Command;
using BluetoothLE.Fapi.Core.Fapi.Session;
using Foundation.Core.BusinessLayer.Commands;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.DataStructures;
using Plugin.BLE.Abstractions.Contracts;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BluetoothLE.Fapi.Core.Fapi.DeviceAccess
{
    /// <summary>
    /// All HiFAPI commands a client has to set, get or execute on a device
    /// </summary>
    public interface IFapiDeviceAccess
    {
        /// <summary>
        /// Sets the devices master volume settings
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="volume">the volume to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetVolume(IDevice device, FapiSession fapiSession, int volume);

        /// <summary>
        /// Gets the devices master volume settings
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the actual device value requested</returns>
        Task<FapiCommandExecutionResult<int>> GetVolume(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Sets the devices tinnitus volume settings
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="volume">the volume to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetTinnitusVolume(IDevice device, FapiSession fapiSession, int volume);

        /// <summary>
        /// Gets the devices tinnitus volume settings
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="program">the program of interest</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the actual device value requested</returns>
        Task<FapiCommandExecutionResult<int>> GetTinnitusVolume(IDevice device, FapiSession fapiSession, EnumProgramId program);

        /// <summary>
        /// Sets the devices soundbalance volume settings
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="volume">the volume to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetSoundBalanceVolume(IDevice device, FapiSession fapiSession, int volume);

        /// <summary>
        /// Gets the devices soundbalance volume settings
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="program">the program of interest</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the actual device value requested</returns>
        Task<FapiCommandExecutionResult<int>> GetSoundBalanceVolume(IDevice device, FapiSession fapiSession, EnumProgramId program);

        /// <summary>
        /// Sets the devices cros volume settings
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="volume">the volume to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetCrosVolume(IDevice device, FapiSession fapiSession, int volume);

        /// <summary>
        /// Gets the devices cros volume settings
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the actual device value requested</returns>
        Task<FapiCommandExecutionResult<int>> GetCrosVolume(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Sets the current hearing program
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="program">the selected hearing program</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetHearingProgram(IDevice device, FapiSession fapiSession, int program);

        /// <summary>
        /// Gets the current hearing program
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the current selected hearing program</returns>
        Task<FapiCommandExecutionResult<int>> GetHearingProgram(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the number of available hearing programs
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the number of available hearing programs</returns>
        Task<FapiCommandExecutionResult<int>> GetNumberOfHearingPrograms(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the name of the specified hearing program
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="program">the program of interest</param>
        /// <returns>FapiCommandExecutionResult<string> where T is the name of the HP</returns>
        Task<FapiCommandExecutionResult<string>> GetNameOfHearingProgram(IDevice device, FapiSession fapiSession, EnumProgramId program);

        /// <summary>
        /// Sets the tinnitus availability state for the specified hearing program
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="enable">true for enabled, false for disabled</param>
        /// <returns>FapiCommandExecutionResult</returns>
        [Obsolete("Only there to Validate the correspondig get command")]
        Task<FapiCommandExecutionResult> SetTinnitusAvailability(IDevice device, FapiSession fapiSession, bool enable);

        /// <summary>
        /// Gets the tinnitus availability state for the specified hearing program
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="program">the program of interest</param>
        /// <returns>FapiCommandExecutionResult<bool> where T is the availability state. true for enabled, false for disabled</returns>
        Task<FapiCommandExecutionResult<bool>> GetTinnitusAvailability(IDevice device, FapiSession fapiSession, EnumProgramId program);

        /// <summary>
        /// Sets the four band equalizer availability state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="enable">true for enabled, false for disabled</param>
        /// <returns>FapiCommandExecutionResult</returns>
        [Obsolete("Only there to Validate the correspondig get command")]
        Task<FapiCommandExecutionResult> SetFourBandEqualizerAvailability(IDevice device, FapiSession fapiSession, bool enable);

        /// <summary>
        /// Gets the four band equalizer availability state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns></returns>
        Task<FapiCommandExecutionResult<bool>> GetFourBandEqualizerAvailability(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Sets the four band equalizer settings
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="fourBandEqualizer">a dictionary of band/setting which shall be set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetFourBandEqualizer(IDevice device, FapiSession fapiSession, IDictionary<EnumFourBandEqualizer, int> fourBandEqualizer);
    
        /// <summary>
        /// Gets the four band equalizer settings
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<IDictionary<EnumFourBandEqualizer, int>> where T is a dictionary of band/setting</returns>
        Task<FapiCommandExecutionResult<IDictionary<EnumFourBandEqualizer, int>>> GetFourBandEqualizer(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Sets the side look narrow focus state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="slnf">state to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetSideLookNarrowFocus(IDevice device, FapiSession fapiSession, EnumSlnfState slnf);

        /// <summary>
        /// Gets the side look narrow focus state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<EnumSlnfState> where T is the current state</returns>
        Task<FapiCommandExecutionResult<EnumSlnfState>> GetSideLookNarrowFocus(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the current slnf performance value
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the current performance of the side lock narrow focus</returns>
        Task<FapiCommandExecutionResult<int>> GetSlnfPerformance(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the side look narrow focus availability state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<bool> where T is availability true or false</returns>
        Task<FapiCommandExecutionResult<bool>> GetSideSideLookNarrowFocusAvailability(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the intelli zoom availability state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<bool> where T is availability true or false</returns>
        Task<FapiCommandExecutionResult<bool>> GetIntelliZoomAvailability(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the device microphone availabiliy state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<bool> where T is availability true or false</returns>
        Task<FapiCommandExecutionResult<bool>> GetMicEnabledStatus(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Sets the microphone enabled state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="enable">state to set true or false</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetMicEnabledStatus(IDevice device, FapiSession fapiSession, bool enable);

        /// <summary>
        /// Sets the microphone mute state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="muteState">mute state to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetMicrophoneMuteState(IDevice device, FapiSession fapiSession, EnumMicMuteState muteState);

        /// <summary>
        /// Gets the receiver mute state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<EnumRecMuteState> where T is ready, muted true or muted false</returns>
        Task<FapiCommandExecutionResult<EnumRecMuteState>> GetReceiverMuteState(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Sets the receiver mute state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="muteState">mute state to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetReceiverMuteState(IDevice device, FapiSession fapiSession, EnumRecMuteState muteState);

        /// <summary>
        /// Sets the intelli zoom state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="iZoom">state to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetIntelliZoom(IDevice device, FapiSession fapiSession, IntelliZoom iZoom);
        
        /// <summary>
        /// Plays the specified system sound
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="systemSoundId">system sound id</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> PlaySystemSound(IDevice device, FapiSession fapiSession, int systemSoundId);
        
        /// <summary>
        /// Gets the specified system sound id
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="systemSound">system sound id</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the system sound Id</returns>
        Task<FapiCommandExecutionResult<int>> GetSystemSoundId(IDevice device, FapiSession fapiSession, IndicatorId systemSound);

        /// <summary>
        /// Gets the state for the specified system sound id
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSesson">current fapi session</param>
        /// <param name="systemSound">system sound id</param>
        /// <returns>FapiCommandExecutionResult<EnumSystemSoundEnable> where T is the system sound id state</returns>
        Task<FapiCommandExecutionResult<EnumSystemSoundEnable>> GetSystemSoundState(IDevice device, FapiSession fapiSesson, Indicator systemSound);

        /// <summary>
        /// Sets the state for the specified system sound id
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="systemSound">system sound id</param>
        /// <param name="enable">system sound enable state</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetSystemSoundState(IDevice device, FapiSession fapiSession, Indicator systemSound, EnumSystemSoundEnable enable);

        /// <summary>
        /// Sets the loudness of system sounds
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="loudness">loudness value to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetSystemSoundLoudness(IDevice device, FapiSession fapiSession, IndicatorLoudness loudness);

        /// <summary>
        /// Gets the loudness of system sounds
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<IndicatorLoudness> where T is the loudness value</returns>
        Task<FapiCommandExecutionResult<IndicatorLoudness>> GetSystemSoundLoudness(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Sets the device battery indicator intervall
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="interval">interval to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetBatteryIndicatorInterval(IDevice device, FapiSession fapiSession, IndicatorBatteryInterval interval);

        /// <summary>
        /// Gets the device battery indication intervall
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns></returns>
        Task<FapiCommandExecutionResult<IndicatorBatteryInterval>> GetBatteryIndicatorInterval(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Sends a ARC pairing request
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="address">device part of address to pair</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SendArcPairingRequest(IDevice device, FapiSession fapiSession, byte address);

        /// <summary>
        /// Sets the power-on delay in seconds
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="powerOnDelay">power on delay value</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetPowerOnDelay(IDevice device, FapiSession fapiSession, PowerOnDelay powerOnDelay);
        
        /// <summary>
        /// Gets the power-on delay in seconds
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<PowerOnDelay> where T is the power on delay value</returns>
        Task<FapiCommandExecutionResult<PowerOnDelay>> GetPowerOnDelay(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Sets the power-on delay disable state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="toEnable">true for disabled, false for enabled</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetPowerOnDelayState(IDevice device, FapiSession fapiSession, bool toEnable);

        /// <summary>
        /// Gets the power-on delay state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<bool> where T is true for disabled, false for enabled</returns>
        Task<FapiCommandExecutionResult<bool>> GetPowerOnDelayState(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Sets the audio streaming nele state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="neleState">state to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetStreamingNeleState(IDevice device, FapiSession fapiSession, EnumNeleStream neleState);

        /// <summary>
        /// Sets the audio streaming tvbox state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="tvBoxState">state to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetStreamingTvBoxState(IDevice device, FapiSession fapiSession, EnumTvStream tvBoxState);

        /// <summary>
        /// Sets the audio streaming remote mic state
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="remoteMicState">state to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetStreamingRemoteMicState(IDevice device, FapiSession fapiSession, EnumPhoneClipRemoteMicState remoteMicState);

        /// <summary>
        /// Sets the device rf keep alive intervall
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="interval">interval to set</param>
        /// <returns>FapiCommandExecutionResult</returns>
        Task<FapiCommandExecutionResult> SetRfKeepAliveInterval(IDevice device, FapiSession fapiSession, RfKeepAlive interval);
        
        /// <summary>
        /// Gets the current sound control shape id
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the sound control shape id</returns>
        Task<FapiCommandExecutionResult<int>> GetSoundControlShape(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the string identifier for the specified program
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <param name="programId">program id of interest</param>
        /// <returns>FapiCommandExecutionResult<int> where T is the string id</returns>
        Task<FapiCommandExecutionResult<int>> GetProgramNameLabel(IDevice device, FapiSession fapiSession, EnumProgramId programId);

        /// <summary>
        /// Gets the volume control range
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<ControlRange> where T is the control range</returns>
        Task<FapiCommandExecutionResult<ControlRange>> GetVolumeRange(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the tinnitus volume control range
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<ControlRange> where T is the control range</returns>
        Task<FapiCommandExecutionResult<ControlRange>> GetTinnitusVolumeRange(IDevice device, FapiSession fapiSession);

        /// <summary>
        /// Gets the soundbalance volume control range
        /// </summary>
        /// <param name="device">the device the command is set to</param>
        /// <param name="fapiSession">current fapi session</param>
        /// <returns>FapiCommandExecutionResult<ControlRange> where T is the control range</returns>
        Task<FapiCommandExecutionResult<ControlRange>> GetSoundControlRange(IDevice device, FapiSession fapiSession);
    }
}
