/*
 * Contract to update one Side of a BLE hearing system asynchronously, given its current connection
 * state.
 */
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.BluetoothLE
{
    public interface IInformationUpdater
    {
        Task UpdateAsync(Side side, IBleHearingSystem hearingSystem, ConnectionState state);
    }
}
