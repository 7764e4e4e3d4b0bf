/*
 * Connects, refreshes and disconnects one BLE device. Each public call holds that device's GAP
 * semaphore for its whole run, so connection changes to the same device never overlap.
 * ConnectAsync asks the plugin adapter to connect within a timeout. It then shares
 * UpdateConfigurationAsync with UpdateConnectionConfigurationAsync, and only that step marks the
 * device Connected. Errors are logged and turned into false. ConnectAsync also marks the device
 * Disconnected and rethrows when the caller's own token was cancelled.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;

namespace BleWrapper.Core.Internals.GattAccess.Gap
{
    /// <summary>
    /// Connects and disconnects a device through the plugin's adapter. A link counts as connected
    /// once the connection configuration (MTU, services) has been brought up to date; only one
    /// connection change runs at a time (GAP semaphore).
    /// </summary>
    internal class GapService : IGapService
    {
        private readonly IBluetoothLE _bluetoothLe;
        /// <summary>
        /// Reports whether the platform supports auto connect and performs the OS-level steps: the
        /// profile reconnect wait, the MTU request and the forced disconnect.
        /// </summary>
        private readonly IOperatingSystemConnectionService _operatingSystemConnectionService;
        private readonly IGattDiscoveryService _gattDiscoveryService;

        public GapService(IBluetoothLE bluetoothLe, IOperatingSystemConnectionService operatingSystemConnectionService, IGattDiscoveryService gattDiscoveryService)
        {
            _bluetoothLe = bluetoothLe;
            _operatingSystemConnectionService = operatingSystemConnectionService;
            _gattDiscoveryService = gattDiscoveryService;
        }

        public async Task<bool> ConnectAsync(IBleDevice bleDevice, CancellationToken cancellationToken)
        {
            // Taken before the try, so a cancelled wait throws without the finally releasing a
            // semaphore that was never acquired.
            await Options.WaitGapSemaphore(bleDevice.Id, cancellationToken);

            try
            {
                // An already connected device skips the connect request and goes straight to the
                // configuration update.
                if (!bleDevice.IsConnected)
                {
                    bleDevice.SetConnectionStatus(ConnectionStatus.Connecting);

                    // With auto connect the platform keeps trying after the shorter timeout; the
                    // link then comes up through the adapter's connected event.
                    var autoConnect = _operatingSystemConnectionService.SupportsAutoConnect;
                    var timeout = autoConnect ? Options.ConnectionTimeoutWithAutoConnect : Options.ConnectionTimeout;

                    Log.Message($"Connecting (auto connect: {autoConnect}).", bleDevice.ToString());
                    // The linked token ends the connect on whichever comes first, the caller's
                    // cancellation or the timeout. Both sources are disposed once the call
                    // returns.
                    using (var timeoutTokenSource = new CancellationTokenSource(timeout))
                    using (var linkedTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, timeoutTokenSource.Token))
                    {
                        // Set before connecting, so the device records that the platform was asked
                        // to keep trying. DisconnectAsync clears it again.
                        bleDevice.AutoConnectActive = autoConnect;
                        await _bluetoothLe.Adapter.ConnectToDeviceAsync(bleDevice.Device, new ConnectParameters(autoConnect), linkedTokenSource.Token);
                    }
                }

                // Checked again because the connect call can return without the device reporting
                // the link; the status then goes back to Disconnected.
                if (!bleDevice.IsConnected)
                {
                    bleDevice.SetConnectionStatus(ConnectionStatus.Disconnected);
                    return false;
                }

                return await UpdateConfigurationAsync(bleDevice, cancellationToken);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), bleDevice.ToString());
                bleDevice.SetConnectionStatus(ConnectionStatus.Disconnected);

                // A timeout alone leaves the caller's token uncancelled and gives false; only the
                // caller's own cancellation is rethrown.
                if (cancellationToken.IsCancellationRequested)
                {
                    throw;
                }

                return false;
            }
            finally
            {
                Options.ReleaseGapSemaphore(bleDevice.Id);
            }
        }

        public async Task<bool> UpdateConnectionConfigurationAsync(IBleDevice bleDevice, CancellationToken cancellationToken)
        {
            await Options.WaitGapSemaphore(bleDevice.Id, cancellationToken);

            try
            {
                // Refreshes MTU and services on a link that is already up. Unlike ConnectAsync, an
                // error here leaves the connection status as it was.
                return await UpdateConfigurationAsync(bleDevice, cancellationToken);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), bleDevice.ToString());
                return false;
            }
            finally
            {
                Options.ReleaseGapSemaphore(bleDevice.Id);
            }
        }

        public async Task<bool> DisconnectAsync(IBleDevice bleDevice, CancellationToken cancellationToken)
        {
            await Options.WaitGapSemaphore(bleDevice.Id, cancellationToken);

            try
            {
                // Cleared first, whatever the link state, so the device no longer counts as auto
                // connecting.
                bleDevice.AutoConnectActive = false;

                if (bleDevice.Device.State != DeviceState.Disconnected)
                {
                    Log.Message("Disconnecting.", bleDevice.ToString());

                    // The wait is bounded; the disconnect request itself keeps running.
                    await Task.WhenAny(_bluetoothLe.Adapter.DisconnectDeviceAsync(bleDevice.Device),
                        Task.Delay(Options.DisconnectionTimeout, cancellationToken));
                }

                // The status becomes Disconnected even if the bounded wait ran out first. The
                // return value reports whether the plugin's device state really reached
                // Disconnected, for example false when the timeout passed first. Task.WhenAny does
                // not throw on a cancelled delay, so the caller's cancellation only ends the wait
                // early.
                bleDevice.SetConnectionStatus(ConnectionStatus.Disconnected);
                return bleDevice.Device.State == DeviceState.Disconnected;
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), bleDevice.ToString());
                return false;
            }
            finally
            {
                Options.ReleaseGapSemaphore(bleDevice.Id);
            }
        }

        /// <summary>
        /// Runs under the caller's GAP semaphore. The steps go profile wait, then MTU, then service
        /// discovery. The status becomes Connected only when discovery found at least one service.
        /// </summary>
        private async Task<bool> UpdateConfigurationAsync(IBleDevice bleDevice, CancellationToken cancellationToken)
        {
            await _operatingSystemConnectionService.WaitForHearingAidProfileToBeReconnected(bleDevice.Id, cancellationToken);

            // A smaller MTU still works (smaller packages), so a failed negotiation only gets logged.
            if (!await _operatingSystemConnectionService.RequestMtuAsync(bleDevice, cancellationToken))
            {
                Log.Warning($"MTU stays at {bleDevice.Mtu}.", bleDevice.ToString());
            }

            if (!await _gattDiscoveryService.DiscoverServicesAsync(bleDevice, cancellationToken))
            {
                // Without services the link is of no use; dropping it lets a reconnect start over.
                _operatingSystemConnectionService.ForceDisconnect(bleDevice);
                bleDevice.SetConnectionStatus(ConnectionStatus.Disconnected);
                return false;
            }

            bleDevice.SetConnectionStatus(ConnectionStatus.Connected);
            return true;
        }
    }
}
