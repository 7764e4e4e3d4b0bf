/*
 * Obsolete contract for reading device information by integer id and for saving it.
 */
using System;
using BluetoothLE.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.DataAccessLayer
{
    [Obsolete("Not used any more")]
    public interface IDeviceInformationRepository
    {
        DeviceInformation GetDeviceInformation(int id);

        /// <summary>
        /// defaultItem is optional, so a call passing only the item sends false.
        /// </summary>
        int SaveDeviceInformation(DeviceInformation item, bool defaultItem = false);
    }
}
