using System;
using System.Threading;
using System.Threading.Tasks;
using Component.Contracts.Models;

namespace Component.Contracts
{
    /// <summary>
    /// Finds and pairs hearing aids over Bluetooth and reads the paired device's information.
    /// </summary>
    public interface IDeviceConnectionService
    {
        bool IsBluetoothOn();

        /// <summary>
        /// Scans for hearing aids; each one found is passed to the callback while the scan runs.
        /// </summary>
        Task DiscoverHearingAids(Action<DiscoveredDeviceDto> hearingAidDiscovered);

        Task<PairingResult> PairWithHearingAids(DiscoveredDeviceDto discoveredDevice, CancellationTokenSource cancellationTokenSource);

        Task<DeviceInformation> GetDeviceInformation();
    }
}
