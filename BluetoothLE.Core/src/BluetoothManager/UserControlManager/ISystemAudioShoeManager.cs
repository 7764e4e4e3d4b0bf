/*
 * Reads whether an audio shoe is detected on a given hearing aid and declares
 * AudioShoeDetectedChanged with a start/stop pair for updates; nothing is written.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public interface ISystemAudioShoeManager
    {
        event EventHandler<SystemAudioShoeManager.AudioShoeDetectedArgs> AudioShoeDetectedChanged;

        Task<bool> ReadAudioShoeDetectedAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();
    }
}
