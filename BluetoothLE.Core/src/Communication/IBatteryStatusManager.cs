/*
 * Obsolete contract for battery levels keyed by EnumEarSide: a read, the latest values, device
 * registration, and two int properties for an invalid level and a low-battery threshold.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more")]
    public interface IBatteryStatusManager
    {
        Task<Dictionary<EnumEarSide, int>> ReadBatteryStatus();

        int InvalidBatteryLevel { get; }

        int LowBatteryThreshold { get; }

        Task<bool> RegisterBatteryStatus(IDevice hi);

        Task UnRegisterBatteryStatus(IDevice hi);

        Dictionary<EnumEarSide, int> GetLatestBatteryStatus();
    }
}
