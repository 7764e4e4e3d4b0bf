/*
 * Reads whether a T-coil is detected on a given hearing aid and declares TCoilDetectedChanged with
 * a start/stop pair for updates; nothing is written.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public interface ISystemTCoilManager
    {
        event EventHandler<SystemTCoilManager.TCoilDetectedArgs> TCoilDetectedChanged;

        Task<bool> ReadTCoilDetectedAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();
    }
}
