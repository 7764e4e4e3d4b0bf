/*
 * Defines a manager for hearing-aid audio levels, with a left and a right value. It raises events
 * when the Cros level or the microphone attenuation changes, reads levels from a device, starts
 * and stops updates, and writes both settings.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using ActiveProgramInformation = BleWrapper.Core.GattConfig.ActiveProgramInformation;
using static BluetoothLE.Core.BusinessLayer.BluetoothManager.AudioLevelsManager.SystemAudioLevelsManager;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.AudioLevelsManager
{
    public interface ISystemAudioLevelsManager
    {
        event EventHandler<AttenuationLevelArgs> CrosLevelChanged;

        event EventHandler<AttenuationLevelArgs> MicrophoneAttenuationChanged;

        ActiveProgramInformation.AudioLevels AudioLevelLeft { get; }

        ActiveProgramInformation.AudioLevels AudioLevelRight { get; }

        /// <summary>
        /// Reads the audio levels of the one hearing aid passed in.
        /// </summary>
        Task<ActiveProgramInformation.AudioLevels> ReadAudioLevelAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        /// <summary>
        /// Each write comes in two overloads, and only the second one names the target hearing aid
        /// explicitly.
        /// </summary>
        Task WriteCrosLevelAsync(bool beepDeactivated, byte position);

        Task WriteCrosLevelAsync(HearingAid hearingAid, bool beepDeactivated, byte position);

        Task WriteMicrophoneAttenuationDuringAudioStreamingAsync(byte microphoneAttenuation);

        Task WriteMicrophoneAttenuationDuringAudioStreamingAsync(HearingAid hearingAid, byte microphoneAttenuation);
    }
}
