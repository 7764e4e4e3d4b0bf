/*
 * Finds hearing aids on Android through Plugin.BLE. It either polls the system's bonded devices
 * when stored addresses exist, or runs a repeating scan otherwise. During a scan, each
 * advertisement reaches OnDeviceDiscovered, which filters it and hands survivors to a background
 * task. That task picks a read-out path from bonding status, manufacturer advertising data or a
 * connect-and-check-services step. DiscoveredDevices is the shared state: the scan handler adds to
 * it and RemoveDiscoveredDeviceNative removes from it, both while holding
 * DeviceDiscoverySemaphoreSlim. A scan finishes when the cancellation token fires: its callback
 * stops the adapter and completes the task ScanAsync awaits.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Internals;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.LowLevel;
using BleWrapper.Core.Internals.Models;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;

namespace BleWrapper.Droid.Services
{
    internal class DiscoveryService : Core.Internals.Discovery.DiscoveryService
    {
        /// <summary>
        /// Devices seen during the current scan that passed the filters and are still being
        /// classified or read. Duplicates are detected by Id through HasAlreadyBeenDiscovered, not
        /// by relying on set equality.
        /// </summary>
        protected HashSet<IBleDevice> DiscoveredDevices { get; set; }

        /// <summary>
        /// A count of 1 makes this a mutex around DiscoveredDevices. It is not reentrant, so a
        /// holder must not call RemoveDiscoveredDeviceNative on the same path.
        /// </summary>
        protected SemaphoreSlim DeviceDiscoverySemaphoreSlim = new SemaphoreSlim(1, 1);

        private readonly IBleTrackHelper _bleTrackHelper;
        private readonly IAdvertisingDataParser _advertisingDataParser;
        /// <summary>
        /// Scanning, paired-device queries and the DeviceDiscovered event all go through this
        /// adapter, taken from the last constructor argument.
        /// </summary>
        private readonly IAdapter _adapter;

        public DiscoveryService(IBluetoothLE bluetoothLe, IAdvertisingDataParser advertisingDataParser, IBleTrackHelper bleTrackHelper, IBluetoothLE bluetooth)
                : base(bluetoothLe, bleTrackHelper)
        {
            _advertisingDataParser = advertisingDataParser;
            _bleTrackHelper = bleTrackHelper;
            _adapter = bluetooth.Adapter;
            DiscoveredDevices = new HashSet<IBleDevice>();
        }

        protected internal override void RemoveDiscoveredDeviceNative(Guid guid)
        {
            DeviceDiscoverySemaphoreSlim.Wait();
            try
            {
                // Returning inside the try still runs the finally, so the semaphore is released on
                // this early exit too.
                if (DiscoveredDevices == null || DiscoveredDevices.Count == 0)
                {
                    return;
                }

                // ToList iterates a snapshot, so removing from the set inside the loop does not
                // invalidate the enumerator; every entry with a matching Id is removed.
                foreach (var device in DiscoveredDevices.ToList())
                {
                    if (device.Id.Equals(guid))
                    {
                        DiscoveredDevices.Remove(device);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Bluetooth, guid.ToString());
            }
            finally
            {
                DeviceDiscoverySemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// Native implementation for setting Hearing Devices (Hearing Aids and Compatibility Mics) to IDiscoverable.
        /// Platform specific.
        /// </summary>
        protected internal override async Task FindHearingAidsNativeAsync(Action<IBleHearingAidInternal> onHearingAidDiscovered, CancellationToken cancellationToken, Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingSystem<Foundation.Core.BusinessLayer.DataStructures.HearingSystem.IBasicHearingAid> storedHearingSystem = null)
        {
            // With stored addresses only the bonded list is polled and no scan runs; with none,
            // discovery relies on advertisements.
            if (StoredAddresses.Any())
            {
                await FindBondedHearingAidsAsync(cancellationToken);
            }
            else
            {
                await ScanAsync(cancellationToken);
            }
        }

        private async Task FindBondedHearingAidsAsync(CancellationToken cancellationToken)
        {
            Log.Message("Finding bonded hearing aids.", Header, LogChannels.Bluetooth);
            try
            {
                List<IBleDevice> devices = new List<IBleDevice>();
                // Paired devices outside StoredAddresses are skipped. Those with a flagged address
                // are reported but still kept, unlike in the scan handler, which drops them.
                foreach (IBleDevice pairedDevice in GetPairedDevicesNative().ToList())
                {
                    if (StoredAddresses.Any() && !StoredAddresses.Contains(pairedDevice.Id))
                    {
                        Log.Message("Is none of the stored device(s).", pairedDevice.ToString(), LogChannels.Bluetooth);
                        continue;
                    }

                    if (IsPublicStaticAddress(pairedDevice.Id))
                    {
                        TrackAddressIssue(pairedDevice.Id, "Bonded device has Bluetooth public static address instead of random address. (Android bug)");
                    }

                    devices.Add(pairedDevice);
                }

                Log.Message($"Found {devices.Count} bonded devices.", Header, LogChannels.Bluetooth);

                // Polling repeats until cancellation because bonded devices may not answer on the
                // first pass; devices already in AvailableHearingAids are skipped so each is read
                // only once.
                while (!cancellationToken.IsCancellationRequested)
                {
                    foreach (IBleDevice device in devices)
                    {
                        if (AvailableHearingAids.Any(availableHearing => availableHearing.Guid.Equals(device.Id)))
                        {
                            Log.Message("Has already been read out.", device.ToString(), LogChannels.Bluetooth);
                            continue;
                        }

                        await ReadDeviceInformationOfPairedDeviceAsync(device, cancellationToken);
                    }
                    // Cancellation during this delay throws OperationCanceledException, which the
                    // empty catch treats as the normal way out of the loop.
                    await Task.Delay(1000, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
                // no implementation needed.
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Bluetooth, "");
            }
        }

        private void TrackAddressIssue(Guid id, string errorMessage)
        {
            Log.Error(errorMessage, id.ToString(), LogChannels.Bluetooth);
            _bleTrackHelper.TrackAddressError(id, errorMessage);
        }

        private async Task ScanAsync(CancellationToken cancellationToken)
        {
            TaskCompletionSource<bool> scanTcs = null;

            try
            {
                Log.Message("Start scanning for BLE devices.", Header, LogChannels.Bluetooth);
                // Clearing first lets devices seen in an earlier scan be classified again.
                DiscoveredDevices.Clear();

                _adapter.DeviceDiscovered += OnDeviceDiscovered;

                scanTcs = new TaskCompletionSource<bool>();
                // If the token is already cancelled, Register runs the callback at once, so the
                // scan stops and the awaited task still completes.
                var registration = cancellationToken.Register(OnScanCancelled(scanTcs));

                StartScan(cancellationToken);

                // Nothing but the cancellation callback completes this task, so the method stays
                // here for the whole scan.
                await scanTcs.Task;
                await registration.DisposeAsync();
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Bluetooth, "");
                throw;
            }
            finally
            {
                // Unsubscribing in finally stops further advertisements from reaching the handler
                // after the scan ends or fails.
                _adapter.DeviceDiscovered -= OnDeviceDiscovered;
            }
        }

        /// <summary>
        /// Fixes android bug: On some devices already connected bonded hearing aids won't be discovered.
        /// </summary>
        private void StartScan(CancellationToken cancellationToken)
        {
            // Each cycle scans for 10000 ms, then pauses 2000 ms. Start and stop are not awaited,
            // and a cancelled delay throws inside the task, which ends the loop.
            Task.Run(async () =>
            {
                while (!cancellationToken.IsCancellationRequested)
                {
                    Log.Message("Temporarily start scan.", Header, LogChannels.Bluetooth);

                    _adapter.StartScanningForDevicesAsync();
                    await Task.Delay(10000, cancellationToken);

                    Log.Message("Temporarily stop scan.", Header, LogChannels.Bluetooth);
                    _adapter.StopScanningForDevicesAsync();
                    await Task.Delay(2000, cancellationToken);
                }
            }, cancellationToken);
        }

        /// <summary>
        /// Scanning is stopped on a pooled thread so the token's callback returns quickly; the scan
        /// task is completed only after StopScanningForDevicesAsync finishes.
        /// </summary>
        private Action OnScanCancelled(TaskCompletionSource<bool> scanTcs)
        {
            return () =>
            {
                Task.Run(async () =>
                {
                    Log.Message("Stop Scanning for BLE Devices.", Header, LogChannels.Bluetooth);
                    await _adapter.StopScanningForDevicesAsync();
                    scanTcs.TrySetResult(true);
                });
            };
        }

        /// <summary>
        /// Native implementation of Callback when BLE Device is discovered.
        /// </summary>
        private void OnDeviceDiscovered(object sender, Plugin.BLE.Abstractions.EventArgs.DeviceEventArgs e)
        {
            BleDevice device;
            try
            {
                // Waiting inside the try means the finally releases the semaphore on every return
                // path below.
                DeviceDiscoverySemaphoreSlim.Wait();

                if (e?.Device == null)
                {
                    Log.Error("Discovered Device is null", "", LogChannels.Bluetooth);
                    return;
                }

                // Checked before anything else about the device, so repeated advertisements during
                // one scan are dropped cheaply.
                if (HasAlreadyBeenDiscovered(e.Device.Id))
                {
                    Log.Message(e.Device.Name + " has already been discovered.", e.Device.ToString(), LogChannels.Bluetooth);
                    return;
                }

                device = new BleDevice(e.Device);

                // A flagged address rejects the device outright here and is also sent to the track
                // helper.
                if (IsPublicStaticAddress(device.Id))
                {
                    TrackAddressIssue(device.Id, "Device advertises with Bluetooth public static address instead of random address. (Android bug)");
                    return;
                }

                // Devices weaker than Options.RssiThreshold are ignored; for example, with a
                // threshold of -80 an RSSI of -85 is rejected and -75 passes.
                if (device.Rssi < Options.RssiThreshold)
                {
                    Log.Error($"{e.Device.Name} has insufficient RSSI threshold: {device.Rssi}.", device.ToString(), LogChannels.Bluetooth);
                    return;
                }

                Log.Message($"{device.Name} was discovered with RSSI of {device.Rssi}, State is {e.Device.State}", device.ToString(), LogChannels.Bluetooth);

                // Adding before classification blocks re-entry while the slow checks run.
                DiscoveredDevices.Add(device);

                // Classification runs off the event thread because it may connect to the device.
                // Non-hearing aids are removed so a later advertisement can be evaluated again.
                // The removal waits for this handler to release the semaphore.
                Task.Run(async () =>
                {
                    if (await IsBondedHearingAid(device))
                    {
                        await ReadDeviceInformationOfPairedDeviceAsync(device, FindHearingAidsToken);
                    }
                    else if (IsAdvertisingHearingAid(device))
                    {
                        await ReadDeviceInformation(device, FindHearingAidsToken);
                    }
                    else
                    {
                        RemoveDiscoveredDeviceNative(device.Id);
                    }
                }, FindHearingAidsToken);
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.Bluetooth, e?.Device?.ToString());
            }
            finally
            {
                DeviceDiscoverySemaphoreSlim.Release();
            }
        }

        /// <summary>
        /// The address is flagged when its last 12 hex digits start with any of three fixed
        /// prefixes; an empty address matches none.
        /// </summary>
        private bool IsPublicStaticAddress(Guid id)
        {
            string address = GetAddress(id);
            return address.StartsWith("203aef") || address.StartsWith("213aef") || address.StartsWith("223aef");
        }

        private string GetAddress(Guid id)
        {
            try
            {
                // The default Guid string has 36 characters with its last group at index 24, so
                // "12345678-0000-0000-0000-abcdef012345" yields "abcdef012345".
                return id.ToString().Substring(24, 12);
            }
            catch (Exception )
            {
                return string.Empty;
            }
        }

        private bool HasAlreadyBeenDiscovered(Guid id)
        {
            foreach (IBleDevice device in DiscoveredDevices)
            {
                if (device.Id.Equals(id))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Requires manufacturer data the parser accepts and a CROS sender state other than
        /// NotActivated; missing records mean no.
        /// </summary>
        private bool IsAdvertisingHearingAid(IBleDevice device)
        {
            if (device.AdvertisementRecords == null)
            {
                Log.Message("Does not have advertisement records.", device.ToString(), LogChannels.Bluetooth);
                return false;
            }

            Log.Message(_advertisingDataParser.ToString(device.AdvertisementRecords), device.ToString(), LogChannels.Bluetooth);
            bool isHearingAid = _advertisingDataParser.ManufacturerIsTaltalin(device)
                && _advertisingDataParser.GetCrosSenderInformation(device) != CrosSenderType.NotActivated;

            Log.Message(device.Name + " " + (isHearingAid ? "is" : "isn't") + " a advertising hearing aid",
                              device.ToString(),
                              LogChannels.Bluetooth);

            return isHearingAid;
        }

        private async Task<bool> IsBondedHearingAid(IBleDevice device)
        {
            // Because && binds tighter than ||, the result is bonded AND (advertising check OR
            // service check). The connecting service check runs only for bonded devices whose
            // advertising check failed.
            bool isBondedHearingAid = IsDeviceBonded(device)
                && (_advertisingDataParser.ManufacturerIsTaltalin(device)
                    && _advertisingDataParser.GetCrosSenderInformation(device) != CrosSenderType.NotActivated
                    || await DoesDeviceHaveBondingServiceAsync(device));

            Log.Message(device.Name + " " + (isBondedHearingAid ? "is" : "isn't") + " a bonded hearing aid",
                              device.ToString(),
                              LogChannels.Bluetooth);

            return isBondedHearingAid;
        }

        protected async Task<bool> DoesDeviceHaveBondingServiceAsync(IBleDevice device)
        {
            Log.Message("Check if " + device.Name + " has bonding service.", device.ToString(), LogChannels.Bluetooth);

            // A failed connection counts as not a hearing aid; nothing further is inspected.
            bool hasConnected = await device.ConnectAsync();
            if (!hasConnected)
            {
                return false;
            }

            // This fixed service id is the one the log messages call the bonding service. When it
            // is present, the connection is left open for the following read-out.
            if (!device.Services.Any(service => service.Id.Equals(Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063"))))
            {
                Log.Message(device.Name + " doesn't have bonding service (hence is not a hearing aid). Disconnect the device.",
                                        device.ToString(),
                                        LogChannels.Bluetooth);

                // Devices without that service are disconnected so they hold no link.
                await device.DisconnectAsync();
                return false;
            }

            Log.Message(device.Name + " has bonding service.", device.ToString(), LogChannels.Bluetooth);
            return true;
        }

        private bool IsDeviceBonded(IBleDevice device)
        {
            // The service filter is passed in, but the result is still searched by Id below.
            var pairedDevices = GetPairedDevicesNative(new[] { Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063") }).ToList();
            if (!pairedDevices.Any())
            {
                Log.Message("There are no bonded devices.", Header, LogChannels.Bluetooth);
                return false;
            }

            if (pairedDevices.Any(pairedDevice => device.Id.Equals(pairedDevice.Id)))
            {
                Log.Message(device.Name + " is bonded.", device.ToString(), LogChannels.Bluetooth);
                return true;
            }

            Log.Message(device.Name + " isn't bonded.", device.ToString(), LogChannels.Bluetooth);
            return false;
        }

        protected internal override int GetNumberOfSystemPairedHearingAidsNative()
        {
            //Androd Api no way to find out only hearing aids paired.
            return -1;
        }

        protected internal override int GetNumberOfSystemPairedDevicesNative()
        {
            // Counts every system-paired device, not just hearing aids.
            return _adapter.GetPairedDevices().Count;
        }

        /// <summary>
        /// Builds a fresh list on each call, wrapping each native paired device in a new BleDevice.
        /// </summary>
        protected internal override List<IBleDevice> GetPairedDevicesNative(Guid[] services = null)
        {
            var nativeDevices = _adapter.GetPairedDevices();
            return nativeDevices.Select(device => new BleDevice(device)).Cast<IBleDevice>().ToList();
        }
    }
}
