/*
 * Mutes, unmutes and reads microphone mute state, either for one HearingAid or through overloads
 * without one, and declares MicrophoneMuteChanged with a start/stop pair for updates.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public interface ISystemMicrophoneMuteManager
    {
        event EventHandler<SystemMicrophoneMuteManager.MicrophoneMuteArgs> MicrophoneMuteChanged;

        Task MuteMicrophonesAsync();

        Task MuteMicrophonesAsync(HearingAid hearingAid);

        Task<bool> ReadMicrophoneMuteAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task UnmuteMicrophoneAsync(HearingAid hearingAid);

        Task UnmuteMicrophonesAsync();
    }
}
