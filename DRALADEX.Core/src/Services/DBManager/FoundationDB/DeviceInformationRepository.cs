/*
 * Passes device information reads and saves, keyed by integer id, to the BleDataBase it is given.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class DeviceInformationRepository : IDeviceInformationRepository
    {
        private readonly BleDataBase _database;
        public DeviceInformationRepository(BleDataBase database)
        {
            _database = database;
        }

        public RtDeviceInformation GetDeviceInformation(int id)
        {
            return _database.GetDeviceInformation(id);
        }

        public int SaveDeviceInformation(RtDeviceInformation item, bool defaultItem = false)
        {
            // Both branches pass the flag through unchanged, so this equals calling
            // _database.SaveDeviceInformation(item, defaultItem) and returning its result.
            return defaultItem == false ? _database.SaveDeviceInformation(item, false) : _database.SaveDeviceInformation(item, true);
        }
    }
}
