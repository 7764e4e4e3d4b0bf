/*
 * Keeps the hearing aids of the latest scan in a dictionary keyed by the string form of each aid's
 * Guid. Both the scan callback and pairing read or write that dictionary, and each does so under a
 * lock on it. DiscoverHearingAids empties it and reports each new address once to the caller.
 * PairWithHearingAids finds the aid by the DTO's address, so a scan must come first, and then
 * selects it as the hearing system. GetDeviceInformation reads the selected system afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using Component.Contracts;
using Component.Contracts.Models;
using Microsoft.Extensions.Logging;

namespace Component.DeviceInteraction.Services
{
    /// <summary>
    /// Finds, pairs and describes the hearing aids through the BLE wrapper. The aids found by the
    /// last scan are kept by their address, so a discovered device can be paired later.
    /// </summary>
    public class DeviceConnectionService : IDeviceConnectionService
    {
        /// <summary>
        /// Ten seconds, in milliseconds; the token source below cancels itself after this span.
        /// </summary>
        private const int DiscoveryDuration = 10000;
        private readonly IBleWrapper _bleWrapper;
        private readonly ILogger<DeviceConnectionService> _logger;
        private readonly Dictionary<string, IBleHearingAid> _discoveredHearingAids = new Dictionary<string, IBleHearingAid>();

        public DeviceConnectionService(IBleWrapper bleWrapper, ILogger<DeviceConnectionService> logger)
        {
            _bleWrapper = bleWrapper;
            _logger = logger;
        }

        public bool IsBluetoothOn() => _bleWrapper.BluetoothIsOn;

        /// <summary>
        /// Scans for <see cref="DiscoveryDuration"/> ms or until a pairing stops the scan.
        /// </summary>
        public async Task DiscoverHearingAids(Action<DiscoveredDeviceDto> hearingAidDiscovered)
        {
            // A new scan forgets the previous one, so an address from an earlier scan no longer
            // pairs.
            lock (_discoveredHearingAids)
            {
                _discoveredHearingAids.Clear();
            }

            using (var cancellationTokenSource = new CancellationTokenSource(DiscoveryDuration))
            {
                try
                {
                    await _bleWrapper.FindHearingAidsAsync(hearingAid =>
                    {
                        var address = hearingAid.Guid.ToString();
                        lock (_discoveredHearingAids)
                        {
                            // An aid reported again keeps its first entry, and the caller hears of
                            // it only once.
                            if (_discoveredHearingAids.ContainsKey(address))
                            {
                                return;
                            }

                            _discoveredHearingAids[address] = hearingAid;
                        }

                        // Called outside the lock, so the caller's code never runs while the
                        // dictionary is held.
                        hearingAidDiscovered(new DiscoveredDeviceDto { Name = hearingAid.ToString(), Address = address });
                    }, cancellationTokenSource.Token);
                }
                catch (OperationCanceledException)
                {
                    // The scan ends by its duration or by a pairing.
                }
            }
        }

        public async Task<PairingResult> PairWithHearingAids(DiscoveredDeviceDto discoveredDevice, CancellationTokenSource cancellationTokenSource)
        {
            IBleHearingAid hearingAid;
            lock (_discoveredHearingAids)
            {
                // A null DTO, or an address the last scan did not find, gives Failed without
                // calling the wrapper.
                if (discoveredDevice == null || !_discoveredHearingAids.TryGetValue(discoveredDevice.Address, out hearingAid))
                {
                    return PairingResult.Failed;
                }
            }

            var hearingSystem = _bleWrapper.CreateHearingSystem(hearingAid);
            var selected = await _bleWrapper.SelectHearingAidsAsync(hearingSystem, cancellationTokenSource.Token);
            // Checked after the select returns, so a cancel during selection reports Cancelled
            // whatever the select returned.
            if (cancellationTokenSource.IsCancellationRequested)
            {
                return PairingResult.Cancelled;
            }

            _logger.LogInformation($"Pairing with {discoveredDevice.Name}: {selected}");
            return selected ? PairingResult.Success : PairingResult.Failed;
        }

        public async Task<DeviceInformation> GetDeviceInformation()
        {
            var hearingSystem = _bleWrapper.SelectedHearingSystem;
            if (hearingSystem == null)
            {
                // With no hearing system selected, the result is an empty DeviceInformation rather
                // than null.
                return new DeviceInformation();
            }

            var firmwareVersion = await hearingSystem.FirmwareVersionManager.GetFirmwareVersionAsync(hearingSystem.MasterSide);
            // A null firmware version leaves HiFirmware null.
            return new DeviceInformation { HiName = hearingSystem.ToString(), HiFirmware = firmwareVersion?.ToString() };
        }
    }
}
