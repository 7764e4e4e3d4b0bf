/*
 * Gives GapService its pass or fail for a link. Once the semaphore is taken, the call succeeds
 * only when the device lists at least one service. Any error, cancellation or timeout after that
 * is logged and gives false.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.Internals.GattAccess
{
    /// <summary>
    /// Reads the device's GATT services into <see cref="IBleDevice.Services"/>, bounded by
    /// Options.ServiceDiscoveryTimeout and taken under the GATT semaphore.
    /// </summary>
    internal class GattDiscoveryService : IGattDiscoveryService
    {
        public async Task<bool> DiscoverServicesAsync(IBleDevice bleDevice, CancellationToken cancellationToken)
        {
            await Options.WaitGattSemaphore(bleDevice.Id, cancellationToken);

            try
            {
                using (var timeoutTokenSource = new CancellationTokenSource(Options.ServiceDiscoveryTimeout))
                using (var linkedTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, timeoutTokenSource.Token))
                {
                    var services = await bleDevice.Device.GetServicesAsync(linkedTokenSource.Token);
                    // A null result becomes an empty list, so after a completed call Services is
                    // never null and the count check reads zero.
                    bleDevice.Services = services?.ToList() ?? new System.Collections.Generic.List<Plugin.BLE.Abstractions.Contracts.IService>();
                }

                Log.Message($"Discovered {bleDevice.Services.Count} services.", bleDevice.ToString());
                // Example: a device answering with no services leaves an empty list and false,
                // which GapService treats as a failed connection.
                return bleDevice.Services.Count > 0;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), bleDevice.ToString());
                return false;
            }
            finally
            {
                Options.ReleaseGattSemaphore(bleDevice.Id);
            }
        }
    }
}
