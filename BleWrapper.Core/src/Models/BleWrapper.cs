/*
 * Wraps a Plugin.BLE adapter to find hearing aids, identify them, select them and keep them
 * connected, and to react to adapter and connection events. A search in GetAvailableHearingAids
 * resets the discovery state and then discovers devices by platform: on Android it scans, and each
 * new advertisement goes through OnDeviceDiscovered; on iOS it repeatedly polls system-paired
 * devices. Each candidate then passes through CheckDevice, which decides whether it is a hearing
 * aid, connects, reads its attributes and, on success, adds it to the available list and calls the
 * caller's callback. IsBusy stays true until the scan has ended and the count of running checks,
 * tracked per search generation, reaches zero. SelectHearingAids disconnects unselected aids and
 * bonds the chosen ones, while disconnect, connection-loss and adapter events clean up and
 * reconnect known aids. SanityCheck guards the entry points against Bluetooth being off, sleep and
 * busy states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Exceptions;
using BleWrapper.Core.Services;
using Foundation.Core.BusinessLayer.Logger;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using IDevice = Plugin.BLE.Abstractions.Contracts.IDevice;

namespace BleWrapper.Core.Models
{
    /// <summary>
    /// Shares one adapter between async public calls, plugin event handlers and thread-pool device
    /// checks, so the fields below are touched from several threads.
    /// </summary>
    public sealed class BleWrapper : IBleWrapper, INotifyPropertyChanged
    {
        private readonly IBluetoothLE _bluetoothLe;
        private readonly IAdapter _adapter;

        /// <summary>
        /// Replaced by UpdateOptions and read again at each use, so new timeouts or thresholds
        /// apply to operations that start after the swap.
        /// </summary>
        private Options _options;

        /// <summary>
        /// Read only while _findOnlyStoredDevices is true; GetAvailableHearingAids sets both
        /// together, and a null address list means any device may be checked.
        /// </summary>
        private List<Guid> _storedGuids;
        private bool _findOnlyStoredDevices;

        /// <summary>
        /// Holds the device ids seen in the current search, so repeated advertisements or repeated
        /// polls check a device only once; cleared at the start of each search.
        /// </summary>
        private readonly HashSet<Guid> _discoveredDeviceIds;
        /// <summary>
        /// Locked on itself wherever it is read or written, because checks running on the thread
        /// pool add to it while event handlers and SendToSleep read it.
        /// </summary>
        private readonly List<HearingAid> _availableHearingAids;
        private readonly List<HearingAid> _selectedHearingAids;

        /// <summary>
        /// A single-slot semaphore, so at most one ConnectToDeviceAsync call runs at a time across
        /// all Connect callers.
        /// </summary>
        private readonly Semaphore _semaphore = new Semaphore(1, 1);
        private Action<HearingAid> _onAvailableHearingAidFound;
        private AdapterState _currentAdapterState;

        internal readonly INativeAdapterService NativeAdapterService;

        /// <summary>
        /// Recreated per search; OnDeviceDiscovered and LookForMfiDevices read its token, and
        /// CancelGetAvailableHearingAids cancels it.
        /// </summary>
        private CancellationTokenSource _getAvailableHearingAidsCancellationTokenSource;
        private CancellationTokenSource _selectHearingAidsCancellationTokenSource;
        private bool _isBusy;
        private bool _isAsleep;
        /// <summary>
        /// Volatile because CheckDevice reads it on other threads to decide, with the task counter,
        /// when IsBusy may be cleared.
        /// </summary>
        private volatile bool _isScanning;
        /// <summary>
        /// Counts CheckDevice calls of the current search; changed only under _checkCountLock
        /// together with _searchGeneration.
        /// </summary>
        private volatile int _numCheckDeviceTasksRunning;
        private readonly object _checkCountLock = new object();
        /// <summary>
        /// Bumped at each search so checks from an earlier search don't decrement the reset
        /// counter. Example: search 1 starts two checks (count 2); search 2 sets generation 2 and
        /// count 0; a search-1 check that then finishes sees generation 1 ≠ 2 and leaves the count
        /// alone.
        /// </summary>
        private int _searchGeneration;

        public RuntimePlatform Platform { get; }
        public HearingSystem SelectedHearingSystem { get; private set; }

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<AdapterState> AdapterStateChanged;

        public bool IsBusy
        {
            get { return _isBusy; }
            private set { SetPropertyValue(ref _isBusy, value); }
        }

        public bool IsAsleep
        {
            get { return _isAsleep; }
            private set { SetPropertyValue(ref _isAsleep, value); }
        }

        public bool BluetoothIsOn
        {
            // Reads the plugin's current state on every access instead of caching it.
            get { return _bluetoothLe.IsOn; }
        }

        #region Construction

        /// <summary>
        ///     BleWrapper is meant to be run when the app is starting. Creates references to all required services and sets up
        ///     event handlers. Since it runs synchronously, it's fast and shouldn't throw exceptions.
        /// </summary>
        /// <param name="bluetoothLe">Foundation.Core.Ble.Plugin: Bluetooth LE wrapper.</param>
        /// <param name="runtimePlatform">Identifier of the mobile OS</param>
        /// <param name="nativeAdapterService">Platform dependent Bluetooth adapter service</param>
        /// <param name="options">Options object to use custom service uuids, connection timeouts,...</param>
        public BleWrapper(IBluetoothLE bluetoothLe, RuntimePlatform runtimePlatform,
            INativeAdapterService nativeAdapterService, Options options)
        {
            // The field already defaults to false, so SetPropertyValue returns early and no
            // PropertyChanged is raised here.
            IsAsleep = false;
            Platform = runtimePlatform;
            NativeAdapterService = nativeAdapterService;

            // Bluetooth
            _bluetoothLe = bluetoothLe;
            // The initial state is read once by SetAdapterState; later changes arrive through
            // OnStateChanged.
            _bluetoothLe.StateChanged += OnStateChanged;
            SetAdapterState();

            // Adapter
            _adapter = _bluetoothLe.Adapter;
            // Connection and discovery events of the shared adapter all route into this instance
            // from here on.
            _adapter.DeviceDiscovered += OnDeviceDiscovered;
            _adapter.DeviceConnected += OnDeviceConnected;
            _adapter.DeviceDisconnected += OnDeviceDisconnected;
            _adapter.DeviceConnectionLost += OnDeviceConnectionLost;

            _discoveredDeviceIds = new HashSet<Guid>();
            _availableHearingAids = new List<HearingAid>();
            _selectedHearingAids = new List<HearingAid>();
            _options = options;
        }

        /// <summary>
        /// Returns RandomId from whichever options object is current.
        /// </summary>
        internal byte[] GetId()
        {
            return _options.RandomId;
        }

        /// <summary>
        /// Operations already running keep any values they read before the swap.
        /// </summary>
        internal void UpdateOptions(Options options)
        {
            _options = options;
        }

        #endregion

        /// <summary>
        /// Delegates to the platform-specific adapter service.
        /// </summary>
        public void EnableBluetooth()
        {
            NativeAdapterService.EnableBluetooth();
        }

        public void DisableBluetooth()
        {
            NativeAdapterService.DisableBluetooth();
        }

        #region Adapter event handlers

        /// <summary>
        /// Only devices in the available list get their connection state updated;
        /// GetAvailableHearingAid throws UnknownDeviceException for any other device, which is just
        /// logged.
        /// </summary>
        private void OnDeviceConnected(object sender, DeviceEventArgs e)
        {
            try
            {
                var hearingAid = GetAvailableHearingAid(e.Device.Id);
                Log.Message(
                    string.Format("{0} [{1}] connected.", hearingAid.DeviceInformation.Name,
                        hearingAid.DeviceInformation.Address));
                hearingAid.SetConnectionState(Core.ConnectionState.Connected);
            }
            catch (UnknownDeviceException)
            {
                Log.Message(string.Format("Unknown device {0} [{1}] connected.", e.Device.Name, e.Device.Id));
            }
        }

        /// <summary>
        /// Disconnects of known aids trigger clean-up and a background reconnect, like a lost
        /// connection.
        /// </summary>
        private void OnDeviceDisconnected(object sender, DeviceEventArgs e)
        {
            try
            {
                var hearingAid = GetAvailableHearingAid(e.Device.Id);
                Log.Warning(string.Format("{0} [{1}] disconnected.", hearingAid.DeviceInformation.Name,
                    hearingAid.DeviceInformation.Address));
                CleanUpAndReconnect(hearingAid);
            }
            catch (UnknownDeviceException)
            {
                Log.Warning(string.Format("Unknown device {0} [{1}] disconnected.", e.Device.Name, e.Device.Id));
            }
        }

        /// <summary>
        /// Same handling as OnDeviceDisconnected, with a different log text.
        /// </summary>
        private void OnDeviceConnectionLost(object sender, DeviceEventArgs e)
        {
            try
            {
                var hearingAid = GetAvailableHearingAid(e.Device.Id);
                Log.Warning(string.Format("{0} [{1}] lost connection.", hearingAid.DeviceInformation.Name,
                    hearingAid.DeviceInformation.Address));
                CleanUpAndReconnect(hearingAid);
            }
            catch (UnknownDeviceException)
            {
                Log.Warning(string.Format("Unknown device {0} [{1}] lost connection.", e.Device.Name, e.Device.Id));
            }
        }

        /// <summary>
        /// Filters discoveries in order: null device, already seen in this search, RSSI below the
        /// threshold, and, when a stored list is given, not in that list; surviving devices are
        /// checked on the thread pool.
        /// </summary>
        private void OnDeviceDiscovered(object sender, DeviceEventArgs e)
        {
            var device = e?.Device;
            try
            {
                if (device == null)
                {
                    Log.Error("Discovered Device is null");
                    return;
                }

                // Duplicate advertisements within one search stop here, because the id set is
                // cleared only when a new search begins.
                if (_discoveredDeviceIds.Contains(device.Id))
                {
                    Log.Message(string.Format("Discovered device: {0} [{1}] has already been discovered.",
                        device.Name, device.Id));
                    return;
                }

                // The id is recorded before the RSSI test, so a device rejected as too weak is not
                // reconsidered in this search even if it later comes closer.
                _discoveredDeviceIds.Add(device.Id);
                Log.Message(string.Format("Discovered device: {0} [{1}] with RSSI of {2}, State is {3}", device.Name,
                    device.Id, device.Rssi, device.State));

                // Example: with RssiThreshold -80, a device at -85 is skipped (-85 < -80), while
                // one at -70 goes on.
                if (device.Rssi < _options.RssiThreshold)
                {
                    return;
                }

                // The token is captured now, so the check stays bound to this search even if a
                // later search replaces the token source.
                var token = _getAvailableHearingAidsCancellationTokenSource.Token;
                if (_findOnlyStoredDevices)
                {
                    foreach (var storedGuid in _storedGuids)
                    {
                        if (storedGuid.Equals(device.Id))
                        {
                            Log.Message(string.Format("Discovered a stored device {0} [{1}].", device.Name,
                                device.Id));
                            // Started without awaiting so the plugin's event handler returns at
                            // once; if the token is already cancelled, Task.Run does not start the
                            // check at all.
                            Task.Run(async () => await CheckDevice(device, token), token);
                            return;
                        }
                    }
                    Log.Message(string.Format(
                        "Discovered device  {0} [{1}] is none of the stored devices. We'll ignore that one.",
                        device.Name, device.Id));
                }
                else
                {
                    Task.Run(async () => await CheckDevice(device, token), token);
                }
            }
            catch (PeripheralNotConnectedException)
            {
                if (device != null)
                {
                    Log.Message(string.Format("Discovered device {0} [{1}] is not connected.", device.Name,
                        device.Id));
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        #endregion

        /// <summary>
        /// CleanUp runs synchronously, then Reconnect runs on the thread pool without being
        /// awaited, so the caller returns immediately and this method does not observe errors from
        /// Reconnect.
        /// </summary>
        internal void CleanUpAndReconnect(IHearingAid hearingAid)
        {
            Log.Warning("Clean up and reconnect to "+hearingAid.DeviceInformation.Name+ " ["+hearingAid.DeviceInformation.Address+"]");
            hearingAid.CleanUp("CleanUpAndReconnect");
            Task.Run(async () => await hearingAid.Reconnect("CleanUpAndReconnect"));
        }

        /// <summary>
        /// Only On and Off change the stored state and raise AdapterStateChanged; other plugin
        /// states are logged but keep the previous value, unlike SetAdapterState, which maps them
        /// to Unknown.
        /// </summary>
        internal void OnStateChanged(object sender, BluetoothStateChangedArgs e)
        {
            Log.Message($"Adapter State changed from {e.OldState} to {e.NewState}");
            switch (e.NewState)
            {
                case BluetoothState.On:
                    _currentAdapterState = AdapterState.On;
                    AdapterStateChanged?.Invoke(this, _currentAdapterState);
                    // Each selected aid reconnects in its own background task once the adapter is
                    // back on.
                    foreach (var hearingAid in _selectedHearingAids)
                    {
                        Task.Run(async () => await hearingAid.Reconnect("OnStateChanged"));
                    }
                    break;
                case BluetoothState.Off:
                    _currentAdapterState = AdapterState.Off;
                    AdapterStateChanged?.Invoke(this, _currentAdapterState);
                    // Each selected aid is cleaned up synchronously when the adapter goes off,
                    // with no reconnect.
                    foreach (var hearingAid in _selectedHearingAids)
                    {
                        hearingAid.CleanUp("OnStateChanged");
                    }
                    break;
            }
        }

        internal AdapterState GetAdapterState()
        {
            return _currentAdapterState;
        }

        #region Public methods

        /// <summary>
        ///     Call this method when the app is sent to background. This will cancel any ongoing search for hearing aids if there
        ///     is any, disconnect all currently available hearing aids and stop the bleWrapper from connecting automatically to
        ///     any devices.
        /// </summary>
        public async Task SendToSleep()
        {
            // Set first, so SanityCheck rejects new searches and selections while the disconnects
            // below are awaited.
            IsAsleep = true;
            CancelGetAvailableHearingAids();
            List<HearingAid> availableHearingAids;
            // Disconnects are awaited on a snapshot, so the live list may change during the
            // awaits.
            lock (_availableHearingAids)
            {
                availableHearingAids = _availableHearingAids.ToList();
            }
            foreach (var availableHearingAid in availableHearingAids)
            {
                // Each disconnect gets its own DisconnectionTimeout, so one slow device cannot use
                // up the time of the others.
                using (var cts = new CancellationTokenSource(_options.DisconnectionTimeout))
                {
                    await Disconnect(availableHearingAid.GetDevice(), cts.Token);
                }
            }
        }

        /// <summary>
        ///     Call this method to let the bleWrapper start it's usual busines again.
        /// </summary>
        public void WakeUp()
        {
            // Only clears the flag; nothing is reconnected or searched here.
            IsAsleep = false;
        }

        /// <summary>
        ///     Scans for Bluetooth devices.
        /// </summary>
        /// <param name = "onHearingAidDiscovered">Action to take when a hearing aid was identified</param>
        /// <param name = "scanTimeOut">TimeOut</param>
        /// <param name = "addresses">If specified, only search for devices in this list</param>
        public async Task GetAvailableHearingAids(Action<HearingAid> onHearingAidDiscovered, int scanTimeOut,
            List<Guid> addresses = null)
        {
            // This also sets IsBusy to false before SanityCheck runs, so a search started while
            // another is running replaces it instead of failing with BleWrapperBusyException.
            CancelGetAvailableHearingAids();
            SanityCheck();
            // Any selected hearing system is disconnected before the search; this returns at once
            // when none is selected.
            await UnselectHearingSystem();

            IsBusy = true;

            _findOnlyStoredDevices = addresses != null;
            _storedGuids = addresses;
            _onAvailableHearingAidFound = onHearingAidDiscovered;
            // The generation bump and the counter reset happen under one lock, so a finishing
            // check sees either the old pair or the new pair.
            lock (_checkCountLock)
            {
                _searchGeneration++;
                _numCheckDeviceTasksRunning = 0;
            }
            _getAvailableHearingAidsCancellationTokenSource = new CancellationTokenSource();
            lock (_availableHearingAids)
            {
                _availableHearingAids.Clear();
            }
            // Clearing the seen ids lets devices from the previous search be discovered and
            // checked again.
            _discoveredDeviceIds.Clear();
            // Set before discovery starts, so checks that finish early keep IsBusy true while the
            // scan is still running.
            _isScanning = true;

            // On any other platform no discovery runs; the counter stays 0 and IsBusy is cleared
            // below.
            switch (Platform)
            {
                case RuntimePlatform.Android:
                    await Scan(scanTimeOut);
                    break;

                case RuntimePlatform.iOS:
                    await LookForMfiDevices(scanTimeOut);
                    break;
            }

            // if no availableHearingAids were found and no tasks are running after scanning -> there is no hearing aid in range -> set busy to false
            if (_numCheckDeviceTasksRunning == 0)
            {
                IsBusy = false;
                Log.Message("Ble Wrapper is not busy anymore.");
            }
        }

        /// <summary>
        /// This method implements the main use case of this Ble wrapper, using the selecting a hearing system.
        /// When done with this, the app can send commands and request the service for the hearing aids in the
        /// hearingSystem.
        /// </summary>
        /// <param name="hearingSystem">object holding references to the two hearing aids of a hearing system</param>
        public async Task SelectHearingAids(HearingSystem hearingSystem, CancellationToken cancellationToken = default(CancellationToken))
        {
            try
            {
                CancelGetAvailableHearingAids();
                SanityCheck();

                // clean up hearingAids, which are not in hearingSys
                _selectedHearingAids.Clear();
                foreach (var hearingAid in hearingSystem.HearingAids)
                {
                    // A pending reconnect of each aid is cancelled before it is selected, with a
                    // 500 ms pause per aid; cancelling the caller's token during the pause throws,
                    // and the exception is logged and rethrown below.
                    hearingAid.ReconnectionCancellationTokenSource?.Cancel();
                    await Task.Delay(500, cancellationToken);
                    _selectedHearingAids.Add(hearingAid);
                    hearingAid.Select();
                }

                SelectedHearingSystem = hearingSystem;

                // Disconnect from all the available hearing aids
                List<HearingAid> availableHearingAids;
                lock (_availableHearingAids)
                {
                    availableHearingAids = _availableHearingAids.ToList();
                }
                // Aids left from the last search that are not flagged as selected are
                // disconnected, each with its own timeout.
                foreach (var availableHearingAid in availableHearingAids)
                {
                    if (!availableHearingAid.IsSelected)
                    {
                        availableHearingAid.IsSelected = false;
                        using (var cts = new CancellationTokenSource(_options.DisconnectionTimeout))
                        {
                            await Disconnect(availableHearingAid.GetDevice(), cts.Token);
                        }
                    }
                }

                // A fresh source per call, which CancelSelectHearingAids cancels; it only covers
                // the bonding loop below.
                _selectHearingAidsCancellationTokenSource = new CancellationTokenSource();
                var bondingToken = _selectHearingAidsCancellationTokenSource.Token;

                foreach (var hearingAid in hearingSystem.HearingAids)
                {
                    // The linked token lets either CancelSelectHearingAids or the caller's token
                    // stop bonding. The first aid that fails to bond raises
                    // HearingAidFailedToBondException, and later aids are not bonded.
                    if (
                        !await
                            hearingAid.Bond(3,
                                CancellationTokenSource.CreateLinkedTokenSource(bondingToken, cancellationToken).Token))
                    {
                        throw new HearingAidFailedToBondException(hearingAid);
                    }

                    // Only an Undefined state is raised to ReadyForUse; an aid already Connected
                    // or in another state keeps it.
                    if (hearingAid.ConnectionState == Core.ConnectionState.Undefined)
                    {
                        hearingAid.SetConnectionState(Core.ConnectionState.ReadyForUse);
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged here, then rethrown unchanged so the caller still sees the original
                // exception.
                Log.Exception(ex);
                throw;
            }
        }

        public async Task UnselectHearingSystem()
        {
            try
            {
                // Without a selected system this returns at once, and a running search is not
                // cancelled.
                if (SelectedHearingSystem == null)
                    return;

                CancelGetAvailableHearingAids();

                // Bluetooth being off is tolerated, so the selection can still be released;
                // BleWrapperIsAsleepException still propagates, while the busy case cannot arise
                // because CancelGetAvailableHearingAids just cleared IsBusy.
                try
                {
                    SanityCheck();
                }
                catch (BleIsSwitchedOffException ex)
                {
                    Log.Message($"{ex.Message}");
                }


                // Disconnect at the end!
                foreach (var hearingAid in SelectedHearingSystem.HearingAids)
                {
                    // The flag is cleared and a pending reconnect cancelled before the link is
                    // dropped, then each disconnect waits at most DisconnectionTimeout.
                    hearingAid.IsSelected = false;
                    hearingAid.ReconnectionCancellationTokenSource?.Cancel();
                    using (var cts = new CancellationTokenSource(_options.DisconnectionTimeout))
                    {
                        await Disconnect(hearingAid.GetDevice(), cts.Token);
                    }
                }

                // Cleared only after all disconnects are done; if one throws, the selection stays
                // in place.
                _selectedHearingAids?.Clear();
                SelectedHearingSystem = null;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                throw;
            }
        }

        #endregion

        #region Private methods

        /// <summary>
        ///     Start scanning for BLE devices. Bonding saves time when connection to a device
        ///     also when we bypassed the windows bonding screen. MS encourages the usage of unbonded
        ///     BLE if possible.
        ///     https://social.msdn.microsoft.com/Forums/windows/en-US/4eca20c3-735f-4d66-affc-f2d49bb4c63c/requesting-bonding-with-a-bluetooth-le-device?forum=wdk
        /// </summary>
        private async Task Scan(int scanTimeOut)
        {
            try
            {
                // The plugin ends the scan by itself after this timeout unless the search token
                // cancels it first.
                _adapter.ScanTimeout = scanTimeOut;
                Log.Message("Start Scanning for BLE Devices.");
                // No service or device filter is passed, so every advertiser is reported; results
                // arrive through OnDeviceDiscovered while this call is awaited.
                await _adapter.StartScanningForDevicesAsync(null, null, false,
                    _getAvailableHearingAidsCancellationTokenSource.Token);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
            finally
            {
                // Runs after a timeout, a cancellation or an error alike, so _isScanning is always
                // cleared once the scan ends.
                await StopScan();
            }
        }

        private async Task LookForMfiDevices(int scanTimeout)
        {
            try
            {
                Log.Message("Start looking for MFI Devices.");
                // The deadline is wall-clock based. Example: scanTimeout 10000 gives about ten
                // one-second polls, plus the time spent in each poll's checks.
                var timeOut = DateTime.Now.AddMilliseconds(scanTimeout);

                do
                {
                    // Only system-connected or paired devices that expose the bonding service are
                    // returned on each poll; iOS has no scan here.
                    var systemConnectedOrPairedDevices =
                        _adapter.GetSystemConnectedOrPairedDevices(new Guid[] {_options.BondingServiceGuid}).ToList();

                    Log.Message($"Found {systemConnectedOrPairedDevices.Count} MFI device(s) with Bonding Service.");

                    foreach (var device in systemConnectedOrPairedDevices)
                    {
                        if (_discoveredDeviceIds.Contains(device.Id))
                        {
                            Log.Message(
                                $"Discovered MFI device: {device.Name} [{device.Id}] has already been discovered.");
                            continue;
                        }

                        _discoveredDeviceIds.Add(device.Id);

                        // Awaited inline, unlike the fire-and-forget checks on Android, so each
                        // poll finishes its checks before the next delay, and the counter is back
                        // to 0 when the loop ends.
                        await CheckDevice(device, _getAvailableHearingAidsCancellationTokenSource.Token);
                    }
                    // Cancelling the search makes the delay throw; the exception is caught below
                    // and ends the loop. The do-while form means at least one poll runs even with
                    // a timeout of 0.
                    await Task.Delay(1000, _getAvailableHearingAidsCancellationTokenSource.Token);
                } while (DateTime.Now < timeOut);

                Log.Message("Stop looking for MFI Devices.");
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        ///     Stops scanning for BLE devices.
        /// </summary>
        private async Task StopScan()
        {
            Log.Message("Stop Scanning for BLE Devices.");
            await _adapter.StopScanningForDevicesAsync();
            // Cleared only after the plugin has stopped, so CheckDevice does not clear IsBusy
            // while the scan is still running.
            _isScanning = false;
        }

        /// <summary>
        ///     Read Attribute
        /// </summary>
        private async Task ReadAttributes(HearingAid hearingAid, CancellationToken token)
        {
            // Connects, then reads the device information step by step; each && stops at the first
            // failed step, so later reads are skipped and the aid is treated as unidentified.
            Log.Message("Reading attributes for " + hearingAid.DeviceInformation.Name + " [" +
                        hearingAid.DeviceInformation.Address +
                        "].");
            // This method requires the device to be connected
            var isMessageIdentified = await Connect(hearingAid.GetDevice(), 2, token);

            // Get deviceName
            isMessageIdentified = isMessageIdentified &&
                                    await hearingAid.DeviceInformation.ReadDeviceName(token);

            // Get firmwareRevision:
            isMessageIdentified = isMessageIdentified &&
                                    await hearingAid.DeviceInformation.ReadFirmwareRevision(token);

            // Get side:
            isMessageIdentified = isMessageIdentified &&
                                    await hearingAid.DeviceInformation.ReadSide(token);

            // Get hiId:
            isMessageIdentified = isMessageIdentified &&
                                    await hearingAid.DeviceInformation.ReadHiId(token);

            // Get partner hiId:
            isMessageIdentified = isMessageIdentified &&
                                    await hearingAid.DeviceInformation.ReadPartnerHiId(token);

            // Get manufacturer:
            isMessageIdentified = isMessageIdentified &&
                                    await hearingAid.DeviceInformation.ReadManufacturer(token);

            // Get gattVersion:
            isMessageIdentified = isMessageIdentified &&
                                    await hearingAid.DeviceInformation.GetGattVersion(token);

            // Only a fully identified aid gets the MTU request, is added to the available list and
            // is passed to the callback.
            if (isMessageIdentified)
            {

                await hearingAid.NegotiateMtuSize(255, token);
                Log.Message(
                            "Identified available hearing aid: " + hearingAid.DeviceInformation.Name + " [" + hearingAid.DeviceInformation.Address + "].");
                lock (_availableHearingAids)
                {
                    _availableHearingAids.Add(hearingAid);
                }
                // Runs on the thread that performed the check, which is a thread-pool thread for
                // Android discoveries.
                _onAvailableHearingAidFound(hearingAid);
            }
            else
            {
                Log.Error("There is something wrong with " + hearingAid.DeviceInformation.Name + " [" +
                                hearingAid.DeviceInformation.Address + "].");
                // A device that fails identification is disconnected within DisconnectionTimeout
                // and is not added.
                using (var cts = new CancellationTokenSource(_options.DisconnectionTimeout))
                {
                    await Disconnect(hearingAid.GetDevice(), cts.Token);
                }
            }
        }

        /// <summary>
        /// Retries by recursion, using one attempt per call. Example with attempts 2: a failure
        /// calls Connect(device, 1), another failure calls Connect(device, 0), which returns false
        /// unless the device has meanwhile become connected, because the connected check comes
        /// before the attempts check.
        /// </summary>
        internal async Task<bool> Connect(IDevice device, int attempts, CancellationToken externalToken = default(CancellationToken))
        {
            // Stops before any attempt when the caller has already cancelled.
            externalToken.ThrowIfCancellationRequested();

            if (device.State == DeviceState.Connected)
            {
                return true;
            }

            if (attempts == 0)
            {
                return false;
            }

            try
            {
                // add a timeout
                var internalCts = new CancellationTokenSource(_options.ConnectionTimeout);

                // add external cancel option
                var linkedCts = CancellationTokenSource.CreateLinkedTokenSource(internalCts.Token, externalToken);

                // Blocks the calling thread until no other connection attempt is in progress.
                _semaphore.WaitOne();
                Log.Message($"Connecting to {device.Name} [{device.Id.ToString()}]; # attempts: {attempts}");
                // Checked again after acquiring the slot, because another caller may have
                // connected the device while this one waited.
                if (device.State != DeviceState.Connected)
                {
                    await _adapter.ConnectToDeviceAsync(device, cancellationToken: linkedCts.Token);
                }
                _semaphore.Release();
            }
            catch (Exception ex)
            {
                // The slot is released on failure as well, so later attempts are not blocked.
                _semaphore.Release();
                // Only the caller's cancellation aborts; a ConnectionTimeout expiry or other error
                // counts as a failed attempt and retries with one fewer.
                if (externalToken.IsCancellationRequested)
                {
                    throw new OperationCanceledException();
                }
                Log.Error("Error while connecting to " + device.Name + " [" + device.Id.ToString() + "]: " +
                            ex.Message);
                return await Connect(device, --attempts, externalToken);
            }
            // The connect call may return without the device being connected; that also uses up an
            // attempt.
            if (device.State != DeviceState.Connected)
            {
                return await Connect(device, --attempts, externalToken);
            }
            return true;
        }

        internal async Task<bool> Disconnect(IDevice device, CancellationToken externalToken)
        {
            // Any state other than Connected counts as done, so an unconnected device returns true
            // at once.
            if (device.State != DeviceState.Connected)
            {
                return true;
            }


            Log.Message("Disconnecting from " + device.Name + " [" + device.Id.ToString() + "]");
            var tcs = new TaskCompletionSource<bool>();

            // The token only completes the helper task; the plugin's disconnect is not cancelled,
            // just no longer awaited.
            externalToken.Register(() => tcs.TrySetCanceled());

            var task = _adapter.DisconnectDeviceAsync(device);

            // Resumes when the disconnect finishes or the timeout fires, whichever comes first.
            await Task.WhenAny(task, tcs.Task);

            if (tcs.Task.IsCanceled)
            {
                Log.Error("Disconnect was cancelled.");
            }

            // The result comes from the device state, so a disconnect that timed out can still
            // return true if the state changed in time.
            return device.State == DeviceState.Disconnected;
        }

        internal async Task<IList<IService>> GetServices(IDevice device)
        {
            // An unconnected device gets two connection attempts first; if both fail,
            // PeripheralNotConnectedException is thrown.
            if ((device.State != DeviceState.Connected) &&
                !(await Connect(device, 2)))
            {
                throw new PeripheralNotConnectedException(device);
            }
            try
            {
                // Service discovery is bounded by ServiceDiscoveryTimeout.
                using (var cancellationToken = new CancellationTokenSource(_options.ServiceDiscoveryTimeout))
                {
                    Log.Message("Getting Services for " + device.Name + " [" + device.Id.ToString() + "]");
                    return await device.GetServicesAsync(cancellationToken.Token);
                }
            }
            catch (Exception)
            {
                // Any failure, including the timeout, yields null instead of an exception, so
                // callers must check for null.
                return null;
            }
        }

        /// <summary>
        /// Maps the plugin state once at construction; any state other than On or Off becomes
        /// Unknown.
        /// </summary>
        private void SetAdapterState()
        {
            switch (_bluetoothLe.State)
            {
                case BluetoothState.On:
                    _currentAdapterState = AdapterState.On;
                    break;
                case BluetoothState.Off:
                    _currentAdapterState = AdapterState.Off;
                    break;
                default:
                    _currentAdapterState = AdapterState.Unknown;
                    break;
            }
            Log.Message("Adapter state is " + _currentAdapterState);
        }

        /// <summary>
        /// Searches the available list under its lock and throws UnknownDeviceException when no aid
        /// has the id; the event handlers rely on that exception to tell unknown devices apart.
        /// </summary>
        private HearingAid GetAvailableHearingAid(Guid id)
        {
            lock (_availableHearingAids)
            {
                foreach (var hearingAid in _availableHearingAids)
                {
                    if (hearingAid.DeviceInformation.Id.Equals(id))
                    {
                        return hearingAid;
                    }
                }
            }
            throw new UnknownDeviceException();
        }

        /// <summary>
        /// On Android all system-paired devices are searched, on iOS only those with the bonding
        /// service; on any other platform the list stays null and DeviceNotPairedException is
        /// thrown.
        /// </summary>
        internal IDevice GetPairedDevice(Guid id)
        {
            List<IDevice> deviceList = null;

            switch (Platform)
            {
                case RuntimePlatform.Android:
                    deviceList = _adapter.GetSystemConnectedOrPairedDevices().ToList();
                    break;
                case RuntimePlatform.iOS:
                    deviceList =
                        _adapter.GetSystemConnectedOrPairedDevices(new Guid[] {_options.BondingServiceGuid}).ToList();
                    break;
            }

            if (deviceList == null)
            {
                throw new DeviceNotPairedException();
            }
            foreach (var pairedDevice in deviceList)
            {
                if (id.Equals(pairedDevice.Id))
                {
                    return pairedDevice;
                }
            }
            throw new DeviceNotPairedException();
        }

        /// <summary>
        ///     Checks if the device is paired.
        /// </summary>
        public bool CheckIfDeviceIsPaired(Guid id)
        {
            try
            {
                GetPairedDevice(id);
                return true;
            }
            catch (DeviceNotPairedException)
            {
                return false;
            }
        }

        /// <summary>
        /// Filters by the bonding service on every platform; any error is logged and yields an
        /// empty array.
        /// </summary>
        public string[] GetNamesOfPairedDevice()
        {
            try
            {
                var pairedDevices = _adapter.GetSystemConnectedOrPairedDevices(new Guid[] {_options.BondingServiceGuid})
                    .ToList();
                var names = new string[pairedDevices.Count];
                for (var i = 0; i < pairedDevices.Count; i++)
                {
                    names[i] = pairedDevices[i].Name;
                }
                return names;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
                return new string[0];
            }
        }

        public int GetNumberOfConnectedBleDevices()
        {
            return _adapter.ConnectedDevices.Count;
        }

        /// <summary>
        /// Checks in a fixed order: Bluetooth off, then asleep, then busy. A caller that catches
        /// only the busy exception therefore still fails when Bluetooth is off or the wrapper is
        /// asleep.
        /// </summary>
        private void SanityCheck()
        {
            if (!BluetoothIsOn)
            {
                throw new BleIsSwitchedOffException();
            }

            if (IsAsleep)
            {
                throw new BleWrapperIsAsleepException();
            }

            if (IsBusy)
            {
                throw new BleWrapperBusyException();
            }
        }

        // Create this INotifyPropertyChanged method to avoid referencing other libs or nuget packages in PCL projects.
        // See also:  https://msdn.microsoft.com/en-us/library/ms229614.aspx
        private void SetPropertyValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // A null value or a value equal to the current one changes nothing and raises no
            // event. Example: setting IsBusy to true while it is already true raises no event.
            if ((value == null) || value.Equals(field))
            {
                return;
            }
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        public int GetNumberOfSystemPairedHearingAids()
        {
            try
            {
                // Only the busy case is tolerated; Bluetooth off or sleep still propagate as
                // exceptions.
                SanityCheck();
            }
            catch (BleWrapperBusyException ex)
            {
                Log.Message(ex.Message);
            }
            // Can't get LE Devices on Android
            return Platform != RuntimePlatform.Android
                ? _adapter.GetSystemConnectedOrPairedDevices(new Guid[] {GattConfig.Characteristics.BondingServiceGuid})
                    .Count
                : -1;
        }

        public int GetNumberOfSystemPairedDevices()
        {
            try
            {
                SanityCheck();
            }
            catch (BleWrapperBusyException ex)
            {
                Log.Message(ex.Message);
            }

            // Can't get LE Devices on iOS. Hence future proof casting to LE devices is not possible then.
            return Platform != RuntimePlatform.iOS ? _adapter.GetSystemConnectedOrPairedDevices().Count : -1;
        }

        /// <summary>
        /// Logs only when a running search is being cancelled; cancelling again or with no source
        /// is a no-op. IsBusy is cleared at once, without waiting for checks that are still
        /// running.
        /// </summary>
        public void CancelGetAvailableHearingAids()
        {
            if (_getAvailableHearingAidsCancellationTokenSource != null &&
                !_getAvailableHearingAidsCancellationTokenSource.IsCancellationRequested)
            {
                Log.Message("Cancelling GetAvailableHearingAids Task");
            }
            _getAvailableHearingAidsCancellationTokenSource?.Cancel();
            IsBusy = false;
        }

        /// <summary>
        /// Affects only the bonding phase of SelectHearingAids, whose token comes from this source;
        /// its delays and disconnects use other tokens.
        /// </summary>
        public void CancelSelectHearingAids()
        {
            try
            {
                Log.Message("Cancelling SelectHearingAids Task");
                _selectHearingAidsCancellationTokenSource?.Cancel();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }
        #endregion Helpers/Utils


        #region Checks/Decisions on Devices

        /// <summary>
        /// Counts itself under the current generation, runs the check, and in finally decides
        /// whether this was the last check of a finished scan, so IsBusy can be cleared.
        /// </summary>
        private async Task CheckDevice(IDevice device, CancellationToken token)
        {
            // Starts at -1 so the finally block can compare it even if the lock block never
            // completed.
            var generation = -1;
            try
            {
                lock (_checkCountLock)
                {
                    generation = _searchGeneration;
                    _numCheckDeviceTasksRunning++;
                }
                await CheckIfItIsAHearingAid(device, token);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
            finally
            {
                bool isLastCheck;
                lock (_checkCountLock)
                {
                    // Only checks of the current search decrement the counter; the last-check test
                    // is made either way.
                    if (generation == _searchGeneration)
                    {
                        _numCheckDeviceTasksRunning--;
                    }
                    isLastCheck = _numCheckDeviceTasksRunning == 0;
                }
                // IsBusy is cleared only when discovery has ended and no check of this search
                // remains.
                if (!_isScanning && isLastCheck)
                {
                    IsBusy = false;
                    Log.Message("Ble Wrapper is not busy anymore.");
                }
            }
        }

        /// <summary>
        /// On Android, a device whose advertisement matches the configured manufacturer data is
        /// read through its paired entry when bonded, or read directly otherwise; other devices are
        /// read only if bonded and exposing the bonding service. On iOS only bonded devices are
        /// read, and on other platforms nothing happens.
        /// </summary>
        private async Task CheckIfItIsAHearingAid(IDevice device, CancellationToken token)
        {
            switch (Platform)
            {
                case RuntimePlatform.Android:
                    if (ManufacturerIsTaltalin(device))
                    {
                        if (DeviceIsBonded(device))
                        {
                            await ReadAttributesOfPairedDevice(device, token);
                        }
                        else
                        {
                            await ReadAttributes(new HearingAid(this, device), token);
                        }
                    }
                    // discovered device is not associated with hearing aids, but there might be bonded hearing aids, software TV showing android behaviour
                    else
                    {
                        // The cheap bonded lookup runs first, so only bonded devices are connected
                        // to for service discovery.
                        var isPaired = DeviceIsBonded(device);
                        if (isPaired)
                            isPaired = await DeviceHasBondingService(device);
                        if (isPaired)
                            await ReadAttributesOfPairedDevice(device, token);
                    }
                    break;
                case RuntimePlatform.iOS:
                    if (DeviceIsBonded(device))
                    {
                        await ReadAttributesOfPairedDevice(device, token);
                    }
                    break;
            }
        }

        /// <summary>
        /// Builds the aid from the system-paired IDevice rather than the advertised one, marked as
        /// bonded, then identifies it like any other candidate.
        /// </summary>
        private async Task ReadAttributesOfPairedDevice(IDevice device, CancellationToken token)
        {
            try
            {
                // To read the device name, which is mentioned in the advertisement message we have to look
                // for the bonded device. This should be the hearing aid.
                var pairedDevice = GetPairedDevice(device.Id);
                await ReadAttributes(new HearingAid(this, pairedDevice) {BondState = Core.BondState.Bonded}, token);
            }
            catch (DeviceNotPairedException)
            {
                // never triggered on iOS, since unbonded devices won't be added to the list of paired devices.
                Log.Warning(string.Format("Unknown device {0} [{1}] is not bonded.", device.Name, device.Id));
            }
        }


        /// <summary>
        ///     Checks if the MANUFACTURER of the device advertisement record matches Taltalin.
        /// </summary>
        private bool ManufacturerIsTaltalin(IDevice device)
        {
            // Matches when any manufacturer-specific advertisement record has the same first two
            // bytes as the first two bytes of ManufacturerData.
            if (
                !device.AdvertisementRecords.Any(
                    record =>
                        record.Type == AdvertisementRecordType.ManufacturerSpecificData &&
                        record.Data[0].Equals(_options.ManufacturerData[0]) &&
                        record.Data[1].Equals(_options.ManufacturerData[1])))
            {
                Log.Message(string.Format("{0} doesn't advertise Taltalin as manufacturer data. [{1}]", device.Name,
                    device.Id));
                return false;
            }
            Log.Message(string.Format("{0} advertises Taltalin as manufacturer data. [{1}]", device.Name, device.Id));
            return true;
        }

        /// <summary>
        ///     Checks if the device is a bonded device of the app.
        /// </summary>
        private bool DeviceIsBonded(IDevice device)
        {
            // Uses the same per-platform device lists as GetPairedDevice but answers with a
            // boolean; on any other platform the list stays null and the result is false.
            List<IDevice> bondedDevices = null;

            switch (Platform)
            {
                case RuntimePlatform.Android:
                    bondedDevices = _adapter.GetSystemConnectedOrPairedDevices().ToList();
                    break;
                case RuntimePlatform.iOS:
                    bondedDevices =
                        _adapter.GetSystemConnectedOrPairedDevices(new[] {_options.BondingServiceGuid}).ToList();
                    break;
            }

            if (bondedDevices == null)
            {
                Log.Message("There are no bonded devices.");
                return false;
            }

            foreach (var bondedDevice in bondedDevices)
            {
                if (device.Id.Equals(bondedDevice.Id))
                {
                    Log.Message(string.Format("{0} [{1}] is bonded.", device.Name, device.Id));
                    return true;
                }
            }
            Log.Message(string.Format("{0} [{1}] isn't bonded.", device.Name, device.Id));
            return false;
        }

        /// <summary>
        ///     Checks if the device advertises a MFI bonding service.
        /// </summary>
        private async Task<bool> DeviceHasBondingService(IDevice device)
        {
            // Makes two connection attempts without a token, so only the per-attempt timeouts
            // bound the time.
            if (!await Connect(device, 2))
            {
                return false;
            }

            // A null result from GetServices, from a timeout or an error, counts as no bonding
            // service.
            var services = await GetServices(device);
            if (services == null)
            {
                return false;
            }
            // A device without the bonding service is disconnected within DisconnectionTimeout; a
            // device that has it stays connected for the attribute reads that follow.
            if (!services.Any(service => service.Id.Equals(_options.BondingServiceGuid)))
            {
                Log.Message(string.Format("{0} doesn't have bonding service. Disconnect the device. [{1}]", device.Name,
                    device.Id));
                // This device won't get disconnected by CoreBluetooth NuGets, but the advertisement record is
                // remembered for 30s
                using (var cts = new CancellationTokenSource(_options.DisconnectionTimeout))
                {
                    await Disconnect(device, cts.Token);
                }

                return false;
            }
            Log.Message(string.Format("{0} has bonding service. [{1}]", device.Name, device.Id));
            return true;
        }

        #endregion
    }
}
