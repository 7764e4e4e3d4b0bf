using System;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;

namespace Acoustic.Core.BusinessLayer.Contracts
{
    /// <summary>
    /// Provides device information
    /// </summary>
    public interface IArcDeviceInformationManager
    {
        /// <summary>
        /// Returns the firmware version
        /// </summary>
        ValueTask<Version> GetFirmwareVersionAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the platform type
        /// </summary>
        ValueTask<Platform> GetPlatformAsync(Side side, CancellationToken cancellationToken);

        /// <summary>
        /// Returns the product type
        /// </summary>
        ValueTask<DeviceType> GetDeviceTypeAsync(Side side, CancellationToken cancellationToken);
    }
}
