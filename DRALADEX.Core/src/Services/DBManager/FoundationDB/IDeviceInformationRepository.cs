/*
 * Loads RtDeviceInformation by id and saves it. Save takes an optional defaultItem flag, false
 * when omitted, and returns an int.
 */
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;

namespace DRALADEX.Core.Services.DBManager.FoundationDB
{
    public interface IDeviceInformationRepository
    {
        RtDeviceInformation GetDeviceInformation(int id);

        int SaveDeviceInformation(RtDeviceInformation item, bool defaultItem = false);
    }
}
