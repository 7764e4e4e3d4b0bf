/*
 * Reads an RtDeviceInformation by id and saves it. One save overload also takes a defaultRecord
 * flag, and both saves return an int. IDeviceInformationManager exposes the stored fields per
 * side, left and right.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.DeviceInformationDB;

/// <summary>
/// IDeviceInformationRepository
/// </summary>
public interface IDeviceInformationRepository
{
    RtDeviceInformation GetDeviceInformation(int id);

    int SaveDeviceInformation(RtDeviceInformation rtDeviceInformation, bool defaultRecord);

    int SaveDeviceInformation(RtDeviceInformation rtDeviceInformation);
}
