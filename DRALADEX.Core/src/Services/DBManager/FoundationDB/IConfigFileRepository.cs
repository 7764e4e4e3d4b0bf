/*
 * Access to the stored RtConfigFile: get by id, save, and delete, with save and delete returning
 * an int.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public interface IConfigFileRepository
    {
        RtConfigFile GetConfigFile(int id);

        int SaveConfigFile(RtConfigFile item);

        int DeleteConfigFile();
    }
}
