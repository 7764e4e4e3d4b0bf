/*
 * Passes configuration reads and saves straight to the FoundationDatabase given at construction,
 * adding no logic of its own.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;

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
        // Both branches forward defaultItem's value unchanged, and the returned int comes directly
        // from the database's SaveConfiguration.
        if (!defaultItem)
        {
            return _database.SaveConfiguration(item, false);
        }
        return _database.SaveConfiguration(item, true);
    }
}
