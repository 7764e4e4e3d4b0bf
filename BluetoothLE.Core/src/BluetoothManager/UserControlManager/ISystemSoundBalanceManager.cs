/*
 * Reads a hearing aid's sound balance as an int and writes it as a byte with a beepDeactivated
 * flag, per device or without one. It declares SoundBalanceChanged with a start/stop pair.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public interface ISystemSoundBalanceManager
    {
        event EventHandler<SystemSoundBalanceManager.SoundBalanceArgs> SoundBalanceChanged;

        Task<int> ReadSoundBalanceAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task WriteSoundBalanceAsync(bool beepDeactivated, byte soundBalance);

        Task WriteSoundBalanceAsync(HearingAid hearingAid, bool beepDeactivated, byte soundBalance);
    }
}
