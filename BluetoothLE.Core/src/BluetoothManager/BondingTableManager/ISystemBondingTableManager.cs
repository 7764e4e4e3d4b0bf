/*
 * Reads, clears and removes entries from the bonding tables of hearing aids, and exposes each
 * side's table as a list of BondedDevice entries.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig.BondingInformation;
using BleWrapper.Core.Models;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.BondingTableManager
{
    public interface ISystemBondingTableManager
    {
        List<BondedDevice> BondingTableLeft { get; }

        List<BondedDevice> BondingTableRight { get; }

        Task ClearBondingTableAsync(HearingAid hearingAid);

        Task<List<BondedDevice>> ReadBondingTableAsync(HearingAid hearingAid);

        /// <summary>
        /// This overload takes only the BondedDevice, so the implementation decides which hearing
        /// aid's table it edits.
        /// </summary>
        Task RemoveBondedDeviceAsync(BondedDevice bondedDevice);

        Task RemoveBondedDeviceAsync(HearingAid hearingAid, BondedDevice bondedDevice);
    }
}
