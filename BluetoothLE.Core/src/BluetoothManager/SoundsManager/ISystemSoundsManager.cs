/*
 * Reads the SystemSounds state of a hearing aid and exposes left and right states. It plays a
 * sound and writes loudness, low-battery beep interval, power-on delay and per-sound on/off flags.
 * Every play and write operation has one overload taking a HearingAid and one without. Eight
 * change events sit next to a start/stop pair for updates.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.Models;
using SystemSounds = BleWrapper.Core.GattConfig.ActiveProgramInformation.SystemSounds;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.SoundsManager
{
    public interface ISystemSoundsManager
    {
        /// <summary>
        /// The seven indicator events share SoundIndicatorArgs; only SoundLoudnessChanged uses a
        /// separate argument type.
        /// </summary>
        event EventHandler<SystemSoundsManager.SoundIndicatorArgs> SoundIndicatorHpChangeChanged;

        event EventHandler<SystemSoundsManager.SoundIndicatorArgs> SoundIndicatorIntelliZoomUpDownLimitChanged;

        event EventHandler<SystemSoundsManager.SoundIndicatorArgs> SoundIndicatorLowBatteryChanged;

        event EventHandler<SystemSoundsManager.SoundIndicatorArgs> SoundIndicatorPowerOnOffChanged;

        event EventHandler<SystemSoundsManager.SoundIndicatorArgs> SoundIndicatorVcScChangeChanged;

        event EventHandler<SystemSoundsManager.SoundIndicatorArgs> SoundIndicatorVcScDefaultChanged;

        event EventHandler<SystemSoundsManager.SoundIndicatorArgs> SoundIndicatorVcScUpDownChanged;

        event EventHandler<SystemSoundsManager.SoundLoudnessArgs> SoundLoudnessChanged;

        SystemSounds SystemSoundsLeft { get; }

        SystemSounds SystemSoundsRight { get; }

        Task<SystemSounds> ReadSystemSoundsAsync(HearingAid hearingAid);

        /// <summary>
        /// PlayableSystemSound and the argument types of the writes below are nested in
        /// SystemSoundsManager, so changing that class changes this contract.
        /// </summary>
        Task PlaySystemSoundAsync(HearingAid hearingAid, SystemSoundsManager.PlayableSystemSound systemSound);

        Task PlaySystemSoundAsync(SystemSoundsManager.PlayableSystemSound systemSound);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task WriteLowBatteryBeepIntervalAsync(SystemSoundsManager.BeepInterval beepInterval);

        Task WriteLowBatteryBeepIntervalAsync(HearingAid hearingAid, SystemSoundsManager.BeepInterval beepInterval);

        Task WritePowerOnDelayAsync(HearingAid hearingAid, SystemSoundsManager.PowerOnDelay powerOnDelay);

        Task WritePowerOnDelayAsync(SystemSoundsManager.PowerOnDelay powerOnDelay);

        Task WriteSystemLoudnessAsync(HearingAid hearingAid, SystemSoundsManager.SystemSoundLoudness systemSoundLoudness);

        Task WriteSystemLoudnessAsync(SystemSoundsManager.SystemSoundLoudness systemSoundLoudness);

        Task WriteSystemSoundAsync(SystemSoundsManager.CombinedSystemSoundActivation combinedSystemSoundActivation, bool enableSound);

        Task WriteSystemSoundAsync(HearingAid hearingAid, SystemSoundsManager.CombinedSystemSoundActivation combinedSystemSoundActivation, bool enable);
    }
}
