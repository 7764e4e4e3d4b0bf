/*
 * Connects a BLE device, updates its connection configuration and disconnects it. Each operation
 * is awaitable, cancellable and reports success as a bool.
 */
using Plugin.BLE.Abstractions.Contracts;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Contracts
{
	interface IGapService
    {
        Task<bool> ConnectAsync(IBleDevice bleDevice, CancellationToken cancellationToken);

        Task<bool> UpdateConnectionConfigurationAsync(IBleDevice bleDevice, CancellationToken cancellationToken);

        Task<bool> DisconnectAsync(IBleDevice bleDevice, CancellationToken cancellationToken);
	}
}
