/*
 * Reads volume as an int and writes it as a percentage, per device or through an overload without
 * one. It declares VolumeChanged and ReceiverMuteChanged with a start/stop pair for updates.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public interface ISystemVolumeManager
    {
        event EventHandler<SystemVolumeManager.ReceiverArgs> ReceiverMuteChanged;

        event EventHandler<SystemVolumeManager.VolumeArgs> VolumeChanged;

        Task<int> ReadVolumeAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task WriteVolumeAsync(HearingAid hearingAid, int volumeInPercent);

        Task WriteVolumeAsync(int volumeInPercent);
    }
}
