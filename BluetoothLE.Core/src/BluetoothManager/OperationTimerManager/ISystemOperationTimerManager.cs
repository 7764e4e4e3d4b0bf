/*
 * Reads an integer operation timer per hearing aid, exposes the left and right values, and
 * declares OperationTimerChanged with a start/stop pair for updates.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.OperationTimerManager
{
    public interface ISystemOperationTimerManager
    {
        event EventHandler<SystemOperationTimerManager.OperationTimerArgs> OperationTimerChanged;

        int OperationTimerLeft { get; }

        int OperationTimerRight { get; }

        Task<int> ReadOperationTimerAsync(HearingAid hearingAid);

        Task StartUpdatesAsync();

        Task StopUpdatesAsync();
    }
}
