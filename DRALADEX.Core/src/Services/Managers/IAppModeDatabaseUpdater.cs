/*
 * Updates the stored app mode from a BLE connection state.
 */
using BleWrapper.Core.Models;

namespace DRALADEX.Core.Services.Managers
{
    public interface IAppModeDatabaseUpdater
    {
        void UpdateAppMode(ConnectionState connectionState);
    }
}
