/*
 * Base for platform-specific hearing-aid discovery. FindHearingAidsAsync resets the per-run state
 * (callbacks, token, optional stored left/right system, found list), marks discovery active and
 * hands off to the abstract native scan. ReadDeviceInformation and
 * ReadDeviceInformationOfPairedDeviceAsync are protected helpers for subclasses. They probe a
 * device, wrap it as a BleHearingAid tied to the matching stored aid, add it to
 * AvailableHearingAids and invoke the found callback. If the device does not identify, they remove
 * and disconnect it. While discovery is active, adapter connection losses remove the device from
 * the list and raise the disappeared callback. Paired-device lookups go through a fixed service
 * filter and signal absence with DeviceNotPairedException.
 */
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;

namespace BleWrapper.Core.Internals.Discovery
{
    internal abstract class DiscoveryService : IDiscoveryService
    {
        private readonly IBleTrackHelper _bleTrackHelper;

        /// <summary>
        /// Per-run state written by FindHearingAidsAsync and read by ReadDeviceInformation and the
        /// connection-lost handler; each new run overwrites the previous values.
        /// </summary>
        protected IBasicHearingSystem<IBasicHearingAid> StoredHearingSystem;
        protected Action<IBleHearingAidInternal> OnAvailableHearingAidFound;
        protected Action<IBleHearingAidInternal> OnAvailableHearingAidDisconnected;
        protected CancellationToken FindHearingAidsToken;
        /// <summary>
        /// Guids of the stored left and/or right aid, rebuilt on each run, so it holds 0, 1 or 2
        /// entries; it is null until the first run.
        /// </summary>
        protected internal List<Guid> StoredAddresses;

        protected string Header => "[BleDiscovery]";
        protected internal IList<IBleHearingAidInternal> AvailableHearingAids { get; }
        /// <summary>
        /// Set true just before the native scan starts and back to false when the run's token is
        /// cancelled; OnDeviceConnectionLost ignores events while it is false.
        /// </summary>
        public bool IsDiscoveringHearingAids { get; private set; }

        protected DiscoveryService(IBluetoothLE bluetoothLe, IBleTrackHelper bleTrackHelper)
        {
            _bleTrackHelper = bleTrackHelper;

            bluetoothLe.Adapter.DeviceConnectionLost += OnDeviceConnectionLost;

            AvailableHearingAids = new List<IBleHearingAidInternal>();
        }

        private void OnDeviceConnectionLost(object sender, DeviceErrorEventArgs e)
        {
            if (!IsDiscoveringHearingAids) return;

            var guid = e.Device.Id;

            try
            {
                // An empty list returns early, so neither native removal nor the callback runs. In
                // a non-empty list, a device that is not found still reaches both, and the
                // callback receives null.
                if (AvailableHearingAids == null || AvailableHearingAids.Count == 0) return;
                var hearingAid = AvailableHearingAids.FirstOrDefault(h => h.Guid.Equals(guid));
                if (hearingAid != null)
                    AvailableHearingAids.Remove(hearingAid);

                RemoveDiscoveredDeviceNative(e.Device.Id);

                OnAvailableHearingAidDisconnected?.Invoke(hearingAid);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Mobile, e.Device.Id.ToString());
            }
        }

        /// <summary>
        /// Clears results from any previous run before delegating. The returned task completes when
        /// FindHearingAidsNativeAsync does.
        /// </summary>
        public async Task FindHearingAidsAsync(Action<IBleHearingAidInternal> onHearingAidDiscovered, CancellationToken cancellationToken,
            IBasicHearingSystem<IBasicHearingAid> storedHearingSystem = null, Action<IBleHearingAidInternal> onHearingAidDisappeared = null)
        {
            Log.Message(storedHearingSystem == null ? $"Find new Hearing Aid(s)" : $"Find stored Hearing System {ToIds(storedHearingSystem)}", Header);

            FindHearingAidsToken = cancellationToken;
            StoredHearingSystem = storedHearingSystem;
            OnAvailableHearingAidFound = onHearingAidDiscovered;
            OnAvailableHearingAidDisconnected = onHearingAidDisappeared;

            AvailableHearingAids.Clear();
            StoredAddresses = new List<Guid>();

            if (StoredHearingSystem != null)
            {
                if (StoredHearingSystem.Left != null)
                    StoredAddresses.Add(StoredHearingSystem.Left.Guid);

                if (StoredHearingSystem.Right != null)
                    StoredAddresses.Add(StoredHearingSystem.Right.Guid);
            }

            // When the token is cancelled, the flag drops to false, which also stops
            // OnDeviceConnectionLost from acting.
            cancellationToken.Register(() =>
            {
                IsDiscoveringHearingAids = false;
                Log.Message("Discovery was stopped by user.", Header);
            });

            IsDiscoveringHearingAids = true;
            await FindHearingAidsNativeAsync(onHearingAidDiscovered, cancellationToken, storedHearingSystem);
        }

        /// <summary>
        /// Produces, for logging, text such as "Left: &lt;guid&gt;;Right: &lt;guid&gt;;". A side
        /// reported absent by HasLeft/HasRight is omitted, so the result is empty if both are
        /// absent.
        /// </summary>
        private string ToIds(IBasicHearingSystem<IBasicHearingAid> storedHearingSystem)
        {
            var builder = new System.Text.StringBuilder(string.Empty);

            if (storedHearingSystem.HasLeft())
                builder.Append($"Left: {storedHearingSystem.Left.Guid};");
            if (storedHearingSystem.HasRight())
                builder.Append($"Right: {storedHearingSystem.Right.Guid};");

            return builder.ToString();
        }

        protected internal abstract void RemoveDiscoveredDeviceNative(Guid guid);

        protected internal abstract Task FindHearingAidsNativeAsync(Action<IBleHearingAidInternal> onHearingAidDiscovered, CancellationToken cancellationToken,
            IBasicHearingSystem<IBasicHearingAid> storedHearingSystem = null);

        /// <summary>
        /// A not-paired device is logged as a warning and the read is skipped. Other exceptions
        /// from the lookup propagate to the caller.
        /// </summary>
        protected internal async Task ReadDeviceInformationOfPairedDeviceAsync(IBleDevice device, CancellationToken token)
        {
            try
            {
                Log.Message($"Read device information of paired device {device.Name} [{device.Id}].", device.ToString());
                var targetDevice = GetPairedBleDevice(device.Id);
                await ReadDeviceInformation(targetDevice, token);
            }
            catch (DeviceNotPairedException)
            {
                Log.Warning("Is supposed to be bonded but is not.", device.ToString());
            }
        }

        protected internal async Task ReadDeviceInformation(IBleDevice bleDevice, CancellationToken token)
        {
            try
            {
                Log.Message($"Reading device information.", bleDevice.ToString());

                // An attempt that returns false moves on to the next. An exception is retried
                // until the last attempt, then rethrown to the outer catch. With three attempts,
                // false three times logs the warning and removes and disconnects the device, while
                // three exceptions are only logged and the device stays connected.
                for (int i = 1; i <= Options.ReadDeviceInfoAttempts; i++)
                {
                    try
                    {
                        if (!await bleDevice.ReadDiscoveryInformationAsync(token))
                            continue;

                        IBleHearingAidInternal newHearingAid;

                        // The device id is checked against the stored left aid, then the right. A
                        // match builds the wrapper around that stored aid; otherwise a fresh one
                        // is built. For example, with only Right stored and its guid equal to the
                        // id, the Right aid is used.
                        if (StoredHearingSystem?.Left != null)
                        {
                            if (StoredHearingSystem.Left.Guid.Equals(bleDevice.Id))
                                newHearingAid = new BleHearingAid(bleDevice, StoredHearingSystem.Left, _bleTrackHelper: _bleTrackHelper);

                            else if (StoredHearingSystem?.Right != null)
                            {
                                if (StoredHearingSystem.Right.Guid.Equals(bleDevice.Id))
                                    newHearingAid = new BleHearingAid(bleDevice, StoredHearingSystem.Right, _bleTrackHelper: _bleTrackHelper);
                                else
                                    newHearingAid = new BleHearingAid(bleDevice, _bleTrackHelper: _bleTrackHelper);
                            }
                            else
                                newHearingAid = new BleHearingAid(bleDevice, _bleTrackHelper: _bleTrackHelper);
                        }
                        else if (StoredHearingSystem?.Right != null)
                        {
                            if (StoredHearingSystem.Right.Guid.Equals(bleDevice.Id))
                                newHearingAid = new BleHearingAid(bleDevice, StoredHearingSystem.Right, _bleTrackHelper: _bleTrackHelper);
                            else
                                newHearingAid = new BleHearingAid(bleDevice, _bleTrackHelper: _bleTrackHelper);
                        }

                        else
                            newHearingAid = new BleHearingAid(bleDevice, _bleTrackHelper: _bleTrackHelper);

                        // Added before the callback, so the aid is already in the list where
                        // OnDeviceConnectionLost can find it.
                        AvailableHearingAids.Add(newHearingAid);
                        Log.Message($"Identified as hearing aid.", bleDevice.ToString());

                        OnAvailableHearingAidFound.Invoke(newHearingAid);
                        return;
                    }
                    catch (Exception)
                    {
                        if (i < Options.ReadDeviceInfoAttempts)
                            continue;
                        throw;
                    }
                }

                Log.Warning($"Did not identify as hearing aid.", bleDevice.ToString());
                RemoveDiscoveredDeviceNative(bleDevice.Id);
                await bleDevice.DisconnectAsync(token);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.Mobile, bleDevice.ToString());
            }
        }

        public IBleDevice GetPairedBleDevice(Guid id)
        {
            // Asks the platform for system-paired devices, filtered by a fixed service identifier.
            var pairedDevices = GetPairedDevicesNative(new[] { Guid.Parse("0a23ae62-c4c2-43d1-87b1-e8c83839a063") });

            // A null list and an id missing from the list both raise DeviceNotPairedException,
            // which the callers in this class turn into a warning or a false result.
            if (pairedDevices == null)
                throw new DeviceNotPairedException();

            foreach (var pairedDevice in pairedDevices.ToList())
            {
                if (id.Equals(pairedDevice.Id))
                    return pairedDevice;
            }

            throw new DeviceNotPairedException();
        }

        protected internal abstract List<IBleDevice> GetPairedDevicesNative(Guid[] services);

        /// <summary>
        /// Thin public forwards to the platform-specific counts.
        /// </summary>
        public int GetNumberOfSystemPairedHearingAids() => GetNumberOfSystemPairedHearingAidsNative();

        public int GetNumberOfSystemPairedDevices() => GetNumberOfSystemPairedDevicesNative();

        protected internal abstract int GetNumberOfSystemPairedHearingAidsNative();
        protected internal abstract int GetNumberOfSystemPairedDevicesNative();

        /// <summary>
        /// Maps only the not-paired exception to false; other exceptions from the platform query
        /// still propagate.
        /// </summary>
        public bool CheckIfDeviceIsPaired(Guid id)
        {
            try
            {
                GetPairedBleDevice(id);
                return true;
            }
            catch (DeviceNotPairedException)
            {
                return false;
            }
        }
    }
}
