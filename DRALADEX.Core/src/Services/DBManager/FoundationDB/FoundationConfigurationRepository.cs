/*
 * Reads and saves the foundation configuration record by integer id through a FoundationDatabase,
 * a different database type from the BleDataBase used by the device information and Fb4H
 * repositories.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class FoundationConfigurationRepository : IFoundationConfigurationRepository
    {
        private readonly FoundationDatabase _database;

        public FoundationConfigurationRepository(FoundationDatabase database)
        {
            _database = database;
        }

        public RtFoundationConfiguration GetConfiguration(int id)
        {
            return _database.GetConfiguration(id);
        }

        public int SaveConfiguration(RtFoundationConfiguration item, bool defaultItem = false)
        {
            // Both branches call the same method, so this is the same as passing defaultItem
            // straight through.
            return defaultItem == false ? _database.SaveConfiguration(item, false) : _database.SaveConfiguration(item, true);
        }
    }
}
