using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Plugin.BLE.Abstractions.Contracts;
using BluetoothLE.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.BusinessLayer.DataFetchingService
{
    /// <summary>
    /// Interface for data fetching
    /// </summary>
    [Obsolete("Not used any more")]
    public interface IDataFetchingService
    {
        /// <summary>
        /// Reads the data of the configuration file
        /// </summary>
        /// <param name="hiDevice">The Hearing Instrument that provides the data</param>
        Task<ConfigFile> ReadConfigFile(IDevice hiDevice);

        /// <summary>
        /// Reads the Fb4H packages from the given hearing instrument.
        /// </summary>
        Task<List<Fb4HPackage>> ReadFb4HData(IDevice hiDevice);

        /// <summary>
        /// Returns whether the notification registration succeeded. Call UnregisterFb4HNotification
        /// with the same device to undo it.
        /// </summary>
        Task<bool> RegisterFb4HNotification(IDevice hiDevice);

        Task UnregisterFb4HNotification(IDevice hiDevice);
    }
}
