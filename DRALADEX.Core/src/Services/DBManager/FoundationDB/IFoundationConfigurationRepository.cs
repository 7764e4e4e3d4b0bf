/*
 * Loads RtFoundationConfiguration by id and saves it, with an optional defaultItem flag and an int
 * result.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public interface IFoundationConfigurationRepository
    {
        RtFoundationConfiguration GetConfiguration(int id);

        int SaveConfiguration(RtFoundationConfiguration item, bool defaultItem = false);
    }
}
