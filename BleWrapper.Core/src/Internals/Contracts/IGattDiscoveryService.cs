/*
 * Runs GATT service discovery on a BLE device and reports whether it succeeded.
 */
using System.Threading.Tasks;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Internals.Contracts
{
    interface IGattDiscoveryService
    {
        Task<bool> DiscoverServicesAsync(IBleDevice bleDevice, System.Threading.CancellationToken cancellationToken);
    }
}
