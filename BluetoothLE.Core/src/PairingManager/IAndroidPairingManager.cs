using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.Configuration;
using Plugin.BLE.Abstractions.Contracts;
using BluetoothLE.Core.BusinessLayer.Communication;
using BluetoothLE.Core.BusinessLayer.Utilities;

namespace BluetoothLE.Core.BusinessLayer.PairingManager
{
    /// <summary>
    /// Interface for android pairing feature
    /// </summary>
    [Obsolete("Not used any more")]
    public interface IAndroidPairingManager 
    {
        /// <summary>
        /// Check if discovered device list contains any paired HI
        /// </summary>
        /// <param name="earSide">HI ear side</param>
        /// <returns>List of already selected and paired HI </returns>
        IList<IDevice> GetDevicesToBeConnected(EnumEarSide earSide = EnumEarSide.EnumEarSideUnknown);

        /// <summary>
        /// Gets the discovered devices list
        /// </summary>
        /// <param name="isScanningRequired">scan again for the devices</param>
        /// <returns>Returns the available BTLE devices</returns>
        Task<IList<DiscoveredHi>> GetDiscoveredDevices(bool isScanningRequired = true);

        /// <summary>
        /// Sets the pair id for a hearing instrument
        /// </summary>
        /// <param name="id">Pair id</param>
        /// <returns>Pairing status</returns>
        Task<EnumBlePairingStatus> Pair(int id);

        /// <summary>
        /// Re-pairs the peer device
        /// </summary>
        /// <returns>EnumBlePairingStatus</returns>
        Task<EnumBlePairingStatus> Repair();

        /// <summary>
        /// Unpair the HI
        /// </summary>
        Task Unpair();
    }
}
