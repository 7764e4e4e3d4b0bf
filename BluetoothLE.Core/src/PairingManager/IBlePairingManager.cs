using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.BLE.Abstractions.Contracts;
using BluetoothLE.Core.BusinessLayer.Communication;

namespace BluetoothLE.Core.BusinessLayer.PairingManager
{
    /// <summary>
    /// Pairing interface to handle the pairing orders and parameters
    /// </summary>
    [Obsolete("Not used any more")]
    public interface IBlePairingManager
    {
        /// <summary>
        /// Pairing with the connected Hearing Instruments
        /// </summary>
        /// <param name="hiList">List of Hearing Instrument from which the user has to select the Left and Right device</param>
        /// <returns>The coupling status</returns>
        Task<EnumBlePairingStatus> Pair(IList<IDevice> hiList = null);

        /// <summary>
        /// Unpair all devices
        /// </summary>
        Task Unpair();
    }
}
