using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;

/// <summary>
/// Represents a repository for device information.
/// </summary>
public class DeviceInformationRepository : IDeviceInformationRepository
{
    /// <summary>
    /// The database instance used for accessing and manipulating the database.
    /// </summary>
    private readonly BleDataBase _database;

    /// <summary>
    /// Represents a device information repository.
    /// </summary>
    public DeviceInformationRepository(BleDataBase database)
    {
        // The instance is kept as given and never replaced; this class does not open or close it.
        _database = database;
    }

    /// <summary>
    /// Retrieves device information based on the provided ID.
    /// </summary>
    /// <param name="id">The ID of the device.</param>
    /// <returns>The device information.</returns>
    public RtDeviceInformation GetDeviceInformation(int id)
    {
        return _database.GetDeviceInformation(id);
    }

    /// <summary>
    /// Saves the device information to the database.
    /// </summary>
    /// <param name="rtDeviceInformation">The device information to be saved.</param>
    /// <returns>The ID of the saved device information.</returns>
    public int SaveDeviceInformation(RtDeviceInformation rtDeviceInformation)
    {
        // Always saves the normal record, never the default one.
        return SaveDeviceInformation(rtDeviceInformation, false);
    }

    /// <summary>
    /// Saves the device information.
    /// </summary>
    /// <param name="rtDeviceInformation">The device information to save.</param>
    /// <param name="defaultRecord">Indicates whether the default record should be saved.</param>
    /// <returns>The number of records saved.</returns>
    public int SaveDeviceInformation(RtDeviceInformation rtDeviceInformation, bool defaultRecord)
    {
        // Only the false case reaches the one-argument database overload. A default record is
        // written solely through the flagged overload, so each record needs its own call.
        return !defaultRecord ? _database.SaveDeviceInformation(rtDeviceInformation) : _database.SaveDeviceInformation(rtDeviceInformation, true);
    }
}
