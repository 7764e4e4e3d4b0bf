/*
 * Reads and writes SlnfInfo for a given hearing aid or through a write overload without one, and
 * declares SlnfChanged with a start/stop pair for updates.
 */
using System;
using System.Threading.Tasks;
using static BleWrapper.Core.GattConfig.ActiveProgramInformation.UserControl;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public interface ISystemSlnfManager
    {
        event EventHandler<SystemSlnfManager.SlnfArgs> SlnfChanged;

        Task<SlnfInfo> ReadSlnfInfoAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task WriteSlnfInfoAsync(HearingAid hearingAid, SlnfInfo slnf);

        Task WriteSlnfInfoAsync(SlnfInfo slnf);
    }
}
