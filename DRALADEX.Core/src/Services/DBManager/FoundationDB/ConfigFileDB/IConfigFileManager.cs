using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;

/// <summary>
/// IConfigFileManager
/// </summary>
public interface IConfigFileManager
{
    /// <summary>
    /// ConfigFile
    /// </summary>
    RtConfigFile GetConfigFile();

    /// <summary>
    /// ConfigFile
    /// </summary>
    int SaveConfigFile(RtConfigFile item);

    /// <summary>
    /// Delete ConfigFile
    /// </summary>
    int DeleteConfigFile();
}
