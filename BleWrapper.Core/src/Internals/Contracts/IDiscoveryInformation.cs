/*
 * Reads identity details from an IBleDevice, such as its name, side, ids, serial number, brand and
 * sender type, each as an asynchronous read that can be cancelled. Platform is the one exception.
 */
namespace BleWrapper.Core.Internals.Contracts
{
    using System.Threading;
    using System.Threading.Tasks;
    using BleWrapper.Core.Contracts;
    using BleWrapper.Core.Internals.Models;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.Models;
    using Plugin.BLE.Abstractions.Contracts;

    internal interface IDiscoveryInformation
    {
        Task<string> ReadDeviceNameAsync(IBleDevice bleDevice, CancellationToken token);

        Task<Side> ReadSideAsync(IBleDevice bleDevice, CancellationToken token);

        Task<string> ReadHiIdAsync(IBleDevice bleDevice, CancellationToken token);

        Task<string> ReadPartnerIdAsync(IBleDevice bleDevice, CancellationToken token);

        Task<string> ReadSerialNumberAsync(IBleDevice bleDevice, CancellationToken token);

        /// <summary>
        /// Returns a Task like the other reads, even though the name has no Async suffix.
        /// </summary>
        Task<Brand> ReadBrandInformation(IBleDevice bleDevice, CancellationToken token);

        Task<CrosSenderType> GetCrosSenderInformationAsync(IBleDevice bleDevice, CancellationToken token);

        /// <summary>
        /// Synchronous and without a token, unlike every other member here.
        /// </summary>
        Platform GetPlatform(IBleDevice bleDevice);
    }
}
