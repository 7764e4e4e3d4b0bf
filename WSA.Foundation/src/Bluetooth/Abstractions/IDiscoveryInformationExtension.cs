/*
 * Per-side identity of a found hearing aid: id, name, serial number, address validity and binaural
 * setup come back synchronously, while brand and HiType are read asynchronously.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public interface IDiscoveryInformationExtension
    {
        Guid GetGuid(Side side);

        /// <summary>
        /// Defaults to Side.None, so it can be called without a side.
        /// </summary>
        string GetName(Side side = Side.None);

        string GetSerialNumber(Side side);

        bool IsAddressValid(Side side);

        bool IsConfiguredBinaural(Side side);

        Task<Brand> GetBrandAsync(Side side, CancellationToken cancellationToken = default);

        Task<int> GetHiTypeAsync(Side side, CancellationToken cancellationToken = default);
    }
}
