using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;

/// <summary>
/// Repository for managing configuration files in the FoundationDB database.
/// </summary>
public class ConfigFileRepository : IConfigFileRepository
{
    #region Fields

    /// <summary>
    /// The database instance used for accessing and manipulating the database.
    /// </summary>
    private readonly FoundationDatabase _database;

    #endregion

    #region Constructor

    /// <summary>
    /// Represents a repository for managing configuration files in the FoundationDB database.
    /// </summary>
    public ConfigFileRepository(FoundationDatabase database)
    {
        // Config files go to FoundationDatabase, which is separate from the BleDataBase used for
        // device details.
        _database = database;
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// Retrieves the configuration file with the specified ID.
    /// </summary>
    /// <param name="id">The ID of the configuration file.</param>
    /// <returns>The configuration file with the specified ID.</returns>
    public RtConfigFile GetConfigFile(int id)
    {
        return _database.GetConfigFile(id);
    }

    /// <summary>
    /// Saves the configuration file.
    /// </summary>
    /// <param name="item">The configuration file to be saved.</param>
    /// <returns>The ID of the saved configuration file.</returns>
    public int SaveConfigFile(RtConfigFile item)
    {
        // The item is passed on without a null check.
        return _database.SaveConfigFile(item);
    }

    /// <summary>
    /// Deletes the configuration file from the FoundationDB database.
    /// </summary>
    /// <returns>The number of rows affected by the deletion.</returns>
    public int DeleteConfigFile()
    {
        // No ID is passed, so which rows are removed is left entirely to FoundationDatabase. The
        // count it reports is returned unchanged.
        return _database.DeleteConfigFile();
    }

    #endregion
}
