/*
 * Reads tinnitus volume as an int and writes a byte position with a beepDeactivated flag, per
 * device or without one. It declares TinnitusVolumeChanged with a start/stop pair.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public interface ISystemTinnitusManager
    {
        event EventHandler<SystemTinnitusManager.TinnitusVolumeArgs> TinnitusVolumeChanged;

        Task<int> ReadTinnitusVolumeAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task WriteTinnitusVolumeAsync(bool beepDeactivated, byte position);

        Task WriteTinnitusVolumeAsync(HearingAid hearingAid, bool beepDeactivated, byte position);
    }
}
