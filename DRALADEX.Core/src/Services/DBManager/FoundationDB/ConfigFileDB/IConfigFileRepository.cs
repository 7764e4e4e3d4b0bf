/*
 * Stores an RtConfigFile: it is read by id, saved with an int result, and deleted without an id,
 * while IConfigFileManager reads it without an id.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;
/// <summary>
/// IConfigFileRepository
/// </summary>
public interface IConfigFileRepository
{
    RtConfigFile GetConfigFile(int id);
    
    int SaveConfigFile(RtConfigFile item);
    
    int DeleteConfigFile();
}
