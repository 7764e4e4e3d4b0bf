/*
 * Sends a go-to-standby write with a beepDeactivated flag, to one HearingAid or without one, and
 * declares StandbyChanged with a start/stop pair; there is no read.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.UserControlManager
{
    public interface ISystemStandbyManager
    {
        event EventHandler<SystemStandbyManager.StandByArgs> StandbyChanged;

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();

        Task WriteGoToStandbyAsync(bool beepDeactivated);

        Task WriteGoToStandbyAsync(HearingAid hearingAid, bool beepDeactivated);
    }
}
