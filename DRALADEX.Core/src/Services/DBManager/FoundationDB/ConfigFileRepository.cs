/*
 * Passes config file reads, saves and deletes straight through to FoundationDatabase, which does
 * the actual storage work.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public class ConfigFileRepository : IConfigFileRepository
    {
        readonly FoundationDatabase _database;

        public ConfigFileRepository(FoundationDatabase database)
        {
            _database = database;
        }

        public RtConfigFile GetConfigFile(int id)
        {
            // The id is passed on unchanged, and the manager always passes 0.
            return _database.GetConfigFile(id);
        }

        public int SaveConfigFile(RtConfigFile item)
        {
            return _database.SaveConfigFile(item);
        }

        public int DeleteConfigFile()
        {
            return _database.DeleteConfigFile();
        }
    }
}
