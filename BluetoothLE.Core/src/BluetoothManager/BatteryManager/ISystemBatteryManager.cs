/*
 * Reads battery state from one hearing aid at a time and exposes left and right
 * BatteryInformation. Change updates come through BatteryLevelChanged and a start/stop pair.
 */
using System;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig.BatteryInformation;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.BatteryManager
{
    public interface ISystemBatteryManager
    {
        event EventHandler<SystemBatteryManager.BatteryLevelEventArgs> BatteryLevelChanged;

        BatteryInformation BatteryInformationLeft { get; }

        BatteryInformation BatteryInformationRight { get; }

        Task<BatteryInformation> ReadBatteryLevelAsync(HearingAid hearingAid);

        /// <summary>
        /// Unlike the other managers' StartUpdatesAsync, this one takes a handler of the same type
        /// as BatteryLevelChanged.
        /// </summary>
        Task StartUpdatesAsync(EventHandler<SystemBatteryManager.BatteryLevelEventArgs> onBatteryLevelChange);

        Task StopNotification();
    }
}
