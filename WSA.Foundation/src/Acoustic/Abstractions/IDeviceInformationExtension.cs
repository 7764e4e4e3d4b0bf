/*
 * Per-side identity of hearing aids. AcousticHearingSystem answers from pairing data, throws
 * ArgumentException for an absent side, and leaves platform and firmware unknown.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Acoustic.Abstractions
{
    public interface IDeviceInformationExtension
    {
        Guid GetGuid(Side side);

        Task<Brand> GetBrandAsync(Side side, CancellationToken cancellationToken = default);

        Task<Platform> GetPlatformAsync(Side side, CancellationToken cancellationToken = default);

        Task<Version> GetFirmwareVersionAsync(Side side, CancellationToken cancellationToken = default);
    }
}
