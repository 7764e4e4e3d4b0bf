/*
 * Declares bonded-device discovery, listing, clearing and registration on Plugin.BLE IDevice
 * handles; the whole interface is marked obsolete.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;
using BluetoothLE.Core.BusinessLayer.DataStructures;


namespace BluetoothLE.Core.BusinessLayer.BondedDevices
{
    [Obsolete("Not used any more")]
    public interface IBondingService
    {
        void StartBondedDeviceDiscovery();

        IList<BondedDevice> GetAllBondedDevices();

        void ClearAllBondedDevice();

        void ClearBondedDevice(BondedDevice device);

        /// <summary>
        /// Returns Task&lt;bool&gt;, whereas its unregister counterpart returns a plain Task.
        /// </summary>
        Task<bool> RegisterBondedDeviceInfo(IDevice hi);

        Task UnregisterBondedDeviceInfo(IDevice hi);
    }
}
