/*
 * Obsolete contract that reads, returns the latest and saves ActiveProgramInfo keyed by
 * EnumEarSide. It starts a timer for it and registers or unregisters a Plugin.BLE IDevice.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;
using BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo;
using Foundation.Core.BusinessLayer.Configuration;

namespace BluetoothLE.Core.BusinessLayer.Communication
{
    [Obsolete("Not used any more")]
    public interface IActiveProgramInfoManager
    {
        Task<Dictionary<EnumEarSide, ActiveProgramInfo>> ReadActiveProgramInfo();

        Dictionary<EnumEarSide, ActiveProgramInfo> GetLatestActiveProgramInfo();

        void StartActiveProgramInfoTimer();

        void SaveActiveProgramInfo(Dictionary<EnumEarSide, ActiveProgramInfo> activeProgramInfos);

        Task<bool> RegisterActiveProgramInfo(IDevice hi);

        Task UnRegisterActiveProgramInfo(IDevice hi);
    }
}
