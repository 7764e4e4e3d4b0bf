/*
 * Passes device-information reads and saves straight through to a BleDataBase, which runs them as
 * queued actions.
 */
using BluetoothLE.Core.BusinessLayer.DataStructures;
using BluetoothLE.Core.DataLayer;
using System;

namespace BluetoothLE.Core.DataAccessLayer
{
    [Obsolete("Not used any more")]
    public class DeviceInformationRepository : IDeviceInformationRepository
    {
        private readonly BleDataBase _database;

        public DeviceInformationRepository(BleDataBase database)
        {
            _database = database;
        }

        public DeviceInformation GetDeviceInformation(int id)
        {
            return _database.GetDeviceInformation(id);
        }

        public int SaveDeviceInformation(DeviceInformation item, bool defaultItem = false)
        {
            // Both branches call the same database method. The flag goes through as true only when
            // defaultItem is set, and true keeps an existing row from being overwritten.
            if (!defaultItem)
            {
                return _database.SaveDeviceInformation(item);
            }
            return _database.SaveDeviceInformation(item, true);
        }
    }
}
