/*
 * Obsolete contract for an Oble volume: a step count, a read, the latest value, device
 * registration, and a command that takes an int slider value.
 */
using System;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more")]
    public interface IObleVolumeManager
    {
        int ObleStepCount { get; }

        Task<int> ReadObleVolume();

        int GetLatestObleVolume();

        Task<bool> RegisterObleVolume(IDevice hi);

        Task UnRegisterObleVolume(IDevice hi);

        void SendObleVolumeCommand(int obleSliderValue);
    }
}
