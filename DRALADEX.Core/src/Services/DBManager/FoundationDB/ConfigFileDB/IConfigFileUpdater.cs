/*
 * Writes a hearing system's configuration to the database and clears a cached configured-program
 * value. Both WSA namespaces define a type named IHearingSystem, so each overload spells out the
 * full name to separate the Bluetooth form from the acoustic form.
 */
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.ConfigFileDB;

public interface IConfigFileUpdater
{
    Task UpdateConfigurationInDb(WSA.Foundation.Bluetooth.Abstractions.IHearingSystem hearingSystem);

    Task UpdateConfigurationInDb(WSA.Foundation.Acoustic.Abstractions.IHearingSystem hearingSystem);

    void ClearConfiguredProgramCache();
}
