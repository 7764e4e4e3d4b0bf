/*
 * Wraps one Plugin.BLE device as a hearing device and drives its connect, discover, select and
 * reconnect life cycle. Connect and disconnect go through the GAP service, and characteristic
 * reads, writes and notifications go through CharacteristicAccess. Selecting bonds the device,
 * connects it and subscribes to adapter, Bluetooth and app life-cycle events. Those handlers share
 * one semaphore and a record of the last handled event type, so a repeated event is handled once.
 * After a disconnect, a lost connection or the adapter coming back, they start an OS-level manual
 * reconnect. CleanUp returns the cached MTU, services, characteristics and status to their
 * disconnected defaults.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Foundation.Core.Models;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;
using BleWrapper.Core.Internals.GattAccess.Gap;
using BleWrapper.Core.Internals.Models;
using BleWrapper.Core.Models;

namespace BleWrapper.Core.Internals.LowLevel
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using BondState = BleWrapper.Core.Models.BondState;
    /// <summary>
    /// Optional collaborators fall back to the service locator, so tests can inject mocks while
    /// production code passes only the plugin device.
    /// </summary>
    internal class BleDevice : IBleDevice
    {
        private readonly IGapService _gapService;
        private readonly IBondingService _bondingService;
        private readonly IOperatingSystemConnectionService _operatingSystemConnectionService;
        private readonly ILifecycleManager _lifecycleManager;
        private readonly IDiscoveryInformation _discoveryInformation;
        private readonly IBleTrackHelper _bleTrackHelper;
        /// <summary>
        /// Holds only the source from the most recent ConnectManualAsync call, so
        /// CancelManualConnection can stop that attempt and no earlier one.
        /// </summary>
        private CancellationTokenSource _manualConnectionCancellationTokenSource;
        private readonly IBluetoothLE _bluetoothLe;

        /// <summary>
        /// Lets the connected, disconnected and connection-lost handlers skip an event of the same
        /// type as the one handled last, e.g. two Disconnected callbacks in a row run the cleanup
        /// once.
        /// </summary>
        private EventType LastInvokedEventType { get; set; }
        /// <summary>
        /// Allows one handler at a time, so the check and update of LastInvokedEventType and the
        /// cleanup that follows cannot interleave between concurrent plugin callbacks.
        /// </summary>
        private SemaphoreSlim EventInvokedSemaphore { get; } = new SemaphoreSlim(1, 1);

        // public properties from IBleDevice interface
        
        public bool IsConnectingManually { get; set; }
        /// <summary>
        /// This class only clears this flag, on disconnect and when the adapter turns off.
        /// </summary>
        public bool AutoConnectActive { get; set; }
        /// <summary>
        /// Read live from the plugin device on each access, unlike ConnectionStatus, which is the
        /// state this wrapper last reported.
        /// </summary>
        private DeviceState State => Device.State;
        /// <summary>
        /// Changed only through SetConnectionStatus, which raises ConnectionStatusChanged on a real
        /// change.
        /// </summary>
        public ConnectionStatus ConnectionStatus { get; internal set; } = ConnectionStatus.Disconnected;
        /// <summary>
        /// True only after SelectAsync has bonded and connected. It decides whether the event
        /// subscriptions stay in place.
        /// </summary>
        public bool Selected { get; private set; }
        /// <summary>
        /// Reading this property can raise a synthetic connection-lost event; see
        /// CheckIfConnectionLostEventWasMissed.
        /// </summary>
        public bool IsConnected => IsDeviceConnected();
        public bool IsDisconnected => IsDeviceDisconnected();
        public IDevice Device { get; }
        /// <summary>
        /// The default Guid text form has 36 characters, so this keeps the last 12 hex digits, e.g.
        /// 00000000-0000-0000-0000-a1b2c3d4e5f6 gives a1b2c3d4e5f6.
        /// </summary>
        public string Address => Id.ToString().Substring(24);
        public string HiId { get; set; } = string.Empty;
        public string PartnerId { get; set; } = string.Empty;
        public string SerialNumber { get; set; } = string.Empty;
        public Side Side { get; set; } = Side.None;
        public Platform Platform { get; set; }
        public Brand Brand { get; set; } = Brand.Unknown;
        public string Name { get; private set; }
        /// <summary>
        /// Falls back to Guid.Empty when no plugin device was given.
        /// </summary>
        public Guid Id => Device?.Id ?? Guid.Empty;
        public bool ProgrammingServiceStarted { get; set; }
        public IReadOnlyList<IService> Services { get; set; } = new List<IService>();
        public IList<AdvertisementRecord> AdvertisementRecords => Device.AdvertisementRecords;
        public int Rssi => Device.Rssi;
        /// <summary>
        /// Holds the negotiated value while connected. CleanUp puts it back to the default.
        /// </summary>
        public int Mtu { get; set; } = Options.DefaultMtu;
        /// <summary>
        /// Payload per packet is the MTU minus the header, capped at MaxBlePackageSize. For
        /// example, were Mtu 100 and BleHeaderSize 3, the result would be 97 unless the cap is
        /// lower.
        /// </summary>
        public int BlePackageSize => Math.Min(Mtu - Options.BleHeaderSize, Options.MaxBlePackageSize);
        public ICharacteristicAccess CharacteristicAccess { get; }
        /// <summary>
        /// Asked from the bonding service on every read, not cached.
        /// </summary>
        public BondState BondState => _bondingService.GetBondState(this);

        // events from IBleDevice interface
        public event EventHandler<ConnectionStatus> ConnectionStatusChanged;
        /// <summary>
        /// Raised only from OnDeviceConnectionLost, always with true, before cleanup and the
        /// reconnect attempt.
        /// </summary>
        public event EventHandler<bool> ConnectionLost;

        /// <summary>
        /// Name is taken once from the plugin device here. ReadDiscoveryInformationAsync may
        /// overwrite it later.
        /// </summary>
        public BleDevice(IDevice device,
            ICharacteristicAccess characteristicAccess = null,
            IBondingService bondingService = null,
            IOperatingSystemConnectionService operatingSystemConnectionService = null,
            ILifecycleManager lifecycleManager = null,
            IDiscoveryInformation discoveryInformation = null,
            IBluetoothLE bluetoothLe = null,
            IBleTrackHelper bleTrackHelper = null,
            ITaskHelper taskHelper = null,
            IGapService gapService = null)
        {
            Device = device;
            Name = Device?.Name ?? string.Empty;
            _bluetoothLe = bluetoothLe ?? BasicLocator.CurrentBasic.Resolve<IBluetoothLE>();
            _bondingService = bondingService ?? BasicLocator.CurrentBasic.Resolve<IBondingService>();
            _operatingSystemConnectionService = operatingSystemConnectionService ?? BasicLocator.CurrentBasic.Resolve<IOperatingSystemConnectionService>();
            _lifecycleManager = lifecycleManager ?? BasicLocator.CurrentBasic.Resolve<ILifecycleManager>();
            _discoveryInformation = discoveryInformation ?? BasicLocator.CurrentBasic.Resolve<IDiscoveryInformation>();
            _bleTrackHelper = bleTrackHelper ?? BasicLocator.CurrentBasic.Resolve<IBleTrackHelper>();
            _gapService = gapService ?? BasicLocator.CurrentBasic.Resolve<IGapService>();
            CharacteristicAccess = characteristicAccess ?? new CharacteristicAccess(_bleTrackHelper, taskHelper ?? BasicLocator.CurrentBasic.Resolve<ITaskHelper>());
        }

        // methods from IBleDevice interface
        public async Task<bool> ConnectAsync(CancellationToken cancellationToken)
        {
            var result = await _gapService.ConnectAsync(this, cancellationToken);

            // A failed connect is followed by a full disconnect, so a half-open link and its
            // cached MTU and services are reset.
            if (!result)
            {
                await DisconnectAsync(cancellationToken);
            }

            return result;
        }

        public async Task<bool> DisconnectAsync(CancellationToken cancellationToken)
        {
            var gapResult = await _gapService.DisconnectAsync(this, cancellationToken);

            // Runs whatever the GAP result, so local state is reset even when the disconnect call
            // reports failure.
            CleanUp();

            return gapResult;
        }

        /// <summary>
        /// Connects and reads identity data in a fixed order: sender type, name, side, HiId,
        /// partner id, serial number, platform, brand. A missing side, HiId or serial number
        /// throws. The catch logs and tracks it and turns it into false. Values read before the
        /// failure stay on the object, and the connection is not closed here.
        /// </summary>
        public async Task<bool> ReadDiscoveryInformationAsync(CancellationToken cancellationToken)
        {
            try
            {
                var gapResult = await _gapService.ConnectAsync(this, cancellationToken);

                if (!gapResult)
                {
                    throw new BleWrapperException("Connection failed.");
                }

                var result = await _discoveryInformation.GetCrosSenderInformationAsync(this, cancellationToken);

                // A device reported as CrosSenderType.CrosSender is rejected with false before any
                // identity field is read.
                if (result == CrosSenderType.CrosSender)
                {
                    return false;
                }

                Name = await _discoveryInformation.ReadDeviceNameAsync(this, cancellationToken);
                Side = await _discoveryInformation.ReadSideAsync(this, cancellationToken);

                if (Side == Side.None)
                {
                    throw new BleWrapperException("Side is unknown.");
                }

                HiId = await _discoveryInformation.ReadHiIdAsync(this, cancellationToken);

                if (HiId == string.Empty)
                {
                    throw new BleWrapperException("Hi ID is empty.");
                }

                PartnerId = await _discoveryInformation.ReadPartnerIdAsync(this, cancellationToken);
                SerialNumber = await _discoveryInformation.ReadSerialNumberAsync(this, cancellationToken);

                if (SerialNumber == string.Empty)
                {
                    throw new BleWrapperException("Serial Number is empty.");
                }

                Platform = _discoveryInformation.GetPlatform(this);
                Brand = await _discoveryInformation.ReadBrandInformation(this, cancellationToken);

                return true;
            }
            catch (Exception ex)
            {
                // Every failure, including the connection failure and cancellation, ends here and
                // is reported without awaiting the tracking call.
                Log.Exception(ex, null, default(LogChannels), ToString());
                _bleTrackHelper.TrackDiscoveredHearingAidError(this, ex.Message, cancellationToken).AsFireAndForget();
                return false;
            }
        }

        public async Task<bool> WriteAsync(IBleCharacteristic characteristic, byte[] data, CancellationToken cancellationToken, string memberName = "")
        {
            return await CharacteristicAccess.WriteAsync(this, characteristic, data, cancellationToken, memberName);
        }

        public async Task<CharacteristicAccess.ReadResult> ReadAsync(IBleCharacteristic characteristic, CancellationToken cancellationToken, string memberName = "")
        {
            return await CharacteristicAccess.ReadAsync(this, characteristic, cancellationToken, memberName);
        }

        public async Task<CharacteristicAccess.UpdatesResult> StartUpdatesAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken)
        {
            return await CharacteristicAccess.StartUpdatesAsync(this, characteristic, handler, cancellationToken);
        }

        public async Task<CharacteristicAccess.UpdatesResult> StopUpdatesAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicUpdatedEventArgs> handler, CancellationToken cancellationToken)
        {
            return await CharacteristicAccess.StopUpdatesAsync(this, characteristic, handler, cancellationToken);
        }

        /// <summary>
        /// Synchronous despite its name. True when any discovered service id equals any id the
        /// service lists, and false when Services is empty, as after CleanUp.
        /// </summary>
        public bool HasServiceAsync(IBleService service)
        {
            return Services.Any(discoveredServices => service.Ids.Any(serviceId => discoveredServices.Id.Equals(serviceId)));
        }

        /// <summary>
        /// The service ids only gate the lookup: on a match, the characteristic is fetched through
        /// CharacteristicAccess without the service. An exception moves on to the next matching id,
        /// and null means no match or every attempt failed.
        /// </summary>
        public async Task<ICharacteristic> GetCharacteristicAsync(IBleService service, IBleCharacteristic characteristic)
        {
            foreach (var discoveredServices in Services)
            {
                foreach (var id in service.Ids)
                {
                    if (!discoveredServices.Id.Equals(id))
                    {
                        continue;
                    }

                    try
                    {
                        // Uses CancellationToken.None, so the lookup cannot be cancelled by the
                        // caller.
                        return await CharacteristicAccess.GetCharacteristicAsync(characteristic, this, CancellationToken.None);
                    }
                    catch (Exception)
                    {
                        // do nothing
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Same search as GetCharacteristicAsync, returning true as soon as one lookup succeeds
        /// without throwing.
        /// </summary>
        public async Task<bool> HasCharacteristicAsync(IBleService service, IBleCharacteristic characteristic)
        {
            foreach (var discoveredServices in Services)
            {
                foreach (var id in service.Ids)
                {
                    if (!discoveredServices.Id.Equals(id))
                    {
                        continue;
                    }

                    try
                    {
                        await CharacteristicAccess.GetCharacteristicAsync(characteristic, this, CancellationToken.None);
                        return true;
                    }
                    catch (Exception)
                    {
                        // do nothing
                    }
                }
            }

            return false;
        }

        public async Task<bool> HasCharacteristicAsync(IBleService service, IBleCharacteristic characteristic, Guid characteristicId)
        {
            foreach (var discoveredServices in Services)
            {
                foreach (var id in service.Ids)
                {
                    if (!discoveredServices.Id.Equals(id))
                    {
                        continue;
                    }

                    try
                    {
                        var deviceCharacteristic = await CharacteristicAccess.GetCharacteristicAsync(characteristic, this, CancellationToken.None);

                        // The fetched characteristic must also carry the given id. A mismatch
                        // continues with the next matching service id instead of returning false
                        // at once.
                        if (deviceCharacteristic.Id.Equals(characteristicId))
                        {
                            return true;
                        }
                    }
                    catch (Exception)
                    {
                        // do nothing
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Bonds and connects the device and keeps the event subscriptions only if both succeed.
        /// </summary>
        public async Task<bool> SelectAsync(CancellationToken cancellationToken)
        {
            try
            {
                // An already selected device only reconnects. Its subscriptions are already in
                // place and stay, because Selected remains true in the finally block.
                if (Selected)
                {
                    return await _gapService.ConnectAsync(this, cancellationToken);
                }

                // Subscribed before bonding so that connect events raised during bonding or
                // connecting already reach the handlers.
                _bluetoothLe.Adapter.DeviceConnected += OnDeviceConnected;
                _bluetoothLe.Adapter.DeviceDisconnected += OnDeviceDisconnected;
                _bluetoothLe.Adapter.DeviceConnectionLost += OnDeviceConnectionLost;
                _bluetoothLe.StateChanged += OnAdapterStateChange;
                _lifecycleManager.AppStateChanged += OnAppStateChanged;

                // For devices the bonding service flags, the link is dropped and the code waits
                // one second before bonding starts.
                if (_bondingService.RequiresDisconnection(this))
                {
                    await DisconnectAsync(cancellationToken);
                    await Task.Delay(1000, cancellationToken);
                }

                var bondingResult = await _bondingService.BondAsync(this, cancellationToken);

                if (!bondingResult)
                {
                    return false;
                }

                var gapResult = await _gapService.ConnectAsync(this, cancellationToken);

                if (!gapResult)
                {
                    return false;
                }

                Selected = true;

                return true;
            }
            finally
            {
                // On a false result, an exception or cancellation, the handlers are detached
                // again. This keeps a later SelectAsync from adding a second subscription.
                if (!Selected)
                {
                    _bluetoothLe.Adapter.DeviceConnected -= OnDeviceConnected;
                    _bluetoothLe.Adapter.DeviceDisconnected -= OnDeviceDisconnected;
                    _bluetoothLe.Adapter.DeviceConnectionLost -= OnDeviceConnectionLost;
                    _bluetoothLe.StateChanged -= OnAdapterStateChange;
                    _lifecycleManager.AppStateChanged -= OnAppStateChanged;
                }
            }
        }

        /// <summary>
        /// Does nothing unless the device is selected.
        /// </summary>
        public async Task DeselectAsync(CancellationToken cancellationToken)
        {
            if (!Selected)
            {
                return;
            }

            // Handlers are removed before the disconnect below, so its Disconnected event no
            // longer reaches OnDeviceDisconnected and starts no manual reconnect.
            _bluetoothLe.Adapter.DeviceConnected -= OnDeviceConnected;
            _bluetoothLe.Adapter.DeviceDisconnected -= OnDeviceDisconnected;
            _bluetoothLe.Adapter.DeviceConnectionLost -= OnDeviceConnectionLost;
            _bluetoothLe.StateChanged -= OnAdapterStateChange;
            _lifecycleManager.AppStateChanged -= OnAppStateChanged;
            Selected = false;
            // Stops any OS reconnect attempt still running before the link is closed.
            CancelManualConnection();

            await _gapService.DisconnectAsync(this, cancellationToken);
            CleanUp();
        }

        public override string ToString()
        {
            return $"[BLE|Device|{Side}|{Address}|]";
        }



        // callback definition for plugin event handling
        private async void OnDeviceConnected(object sender, DeviceEventArgs e)
        {
            // The adapter reports events for all devices, so events for other ids are ignored.
            if (!e.Device.Id.Equals(Id))
            {
                return;
            }

            await EventInvokedSemaphore.WaitAsync();

            try
            {
                if (LastInvokedEventType == EventType.Connected)
                {
                    return;
                }

                LastInvokedEventType = EventType.Connected;
                Log.Message("Connected.", ToString());

                // Runs while the semaphore is held, so disconnect or loss events that arrive
                // meanwhile wait until the connection configuration update finishes.
                await _gapService.UpdateConnectionConfigurationAsync(this, CancellationToken.None);
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), ToString());
            }
            finally
            {
                EventInvokedSemaphore.Release();
            }
        }

        /// <summary>
        /// Closes the OS GATT handle, resets state and starts a manual reconnect. AutoConnectActive
        /// is cleared first.
        /// </summary>
        private async void OnDeviceDisconnected(object sender, DeviceEventArgs e)
        {
            if (!e.Device.Id.Equals(Id))
            {
                return;
            }

            await EventInvokedSemaphore.WaitAsync();

            try
            {
                if (LastInvokedEventType == EventType.Disconnected)
                {
                    return;
                }

                LastInvokedEventType = EventType.Disconnected;
                Log.Message("Disconnected.", ToString());
                AutoConnectActive = false;
                _operatingSystemConnectionService.CloseGatt(this);
                CleanUp();

                // The semaphore stays held until this attempt returns, so a Connected event raised
                // by the reconnect waits for it.
                await ConnectManualAsync();
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), ToString());
            }
            finally
            {
                EventInvokedSemaphore.Release();
            }
        }

        /// <summary>
        /// Also called directly by OnAdapterStateChange and CheckIfConnectionLostEventWasMissed
        /// with synthetic arguments carrying their own error codes.
        /// </summary>
        private async void OnDeviceConnectionLost(object sender, DeviceErrorEventArgs e)
        {
            if (!e.Device.Id.Equals(Id))
            {
                return;
            }

            await EventInvokedSemaphore.WaitAsync();

            try
            {
                // Logged before the duplicate check, so a repeated loss still appears in the log.
                Log.Warning($"Lost Connection because of '{e.ErrorCode}: {e.ErrorMessage} {e.ErrorDomain}'.",
                    ToString());

                if (LastInvokedEventType == EventType.ConnectionLost)
                {
                    Log.Message("Last invoked event type was already connection lost!", ToString());
                    return;
                }

                LastInvokedEventType = EventType.ConnectionLost;
                // The error description is stored, any running manual attempt is cancelled, and
                // listeners are notified before state is cleared and a new manual attempt starts.
                _operatingSystemConnectionService.AddErrorDescription(e);
                CancelManualConnection();
                ConnectionLost?.Invoke(this, true);
                _bleTrackHelper.TrackConnectionLostReason(e.ErrorCode, e.ErrorMessage, e.ErrorDomain, _bluetoothLe.IsOn);
                CleanUp();

                await ConnectManualAsync();
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), ToString());
            }
            finally
            {
                EventInvokedSemaphore.Release();
            }
        }

        /// <summary>
        /// Leaves the device ready for a fresh connection: default MTU, no services, an empty
        /// characteristic cache, and Disconnected status, which raises ConnectionStatusChanged only
        /// if the status was different.
        /// </summary>
        private void CleanUp()
        {
            Mtu = Options.DefaultMtu;
            Services = new List<IService>();
            CharacteristicAccess.CleanUp();
            Log.Message($"Clean up done. MTU = {Mtu}, Service Count = {Services.Count}");
            SetConnectionStatus(ConnectionStatus.Disconnected);
        }

        /// <summary>
        /// Not filtered by device id: every selected device reacts to adapter state changes. States
        /// other than On and Off are only logged.
        /// </summary>
        private async void OnAdapterStateChange(object sender, BluetoothStateChangedArgs state)
        {
            try
            {
                Log.Message($"Adapter state changed from {state.OldState} to {state.NewState}", ToString());

                switch (state.NewState)
                {
                    case BluetoothState.On:

                        await ConnectManualAsync();
                        break;
                    case BluetoothState.Off:

                        // With the adapter off, the OS link is closed and the manual attempt is
                        // cancelled. A connection-lost event with AdapterErrorCode is then
                        // synthesized.
                        AutoConnectActive = false;
                        _operatingSystemConnectionService.CloseGatt(this);
                        CancelManualConnection();

                        var args = new DeviceErrorEventArgs
                        {
                            Device = Device,
                            ErrorMessage = "Adapter was switched off.",
                            ErrorDomain = string.Empty,
                            ErrorCode = Options.AdapterErrorCode
                        };

                        // Not awaited, because the handler is async void. It runs through the same
                        // semaphore and duplicate check as a real plugin event.
                        OnDeviceConnectionLost(this, args);

                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), ToString());
            }
        }

        /// <summary>
        /// Foreground and Resume try a manual reconnect only when the device counts as
        /// disconnected. Background only stops a running attempt.
        /// </summary>
        private async void OnAppStateChanged(object sender, AppLifecycleChange lifecycle)
        {
            try
            {
                switch (lifecycle)
                {
                    case AppLifecycleChange.Foreground:

                        // Limited counts as disconnected too, so a device in that state is also
                        // reconnected.
                        if (!IsDisconnected)
                        {
                            return;
                        }

                        await ConnectManualAsync();
                        break;
                    case AppLifecycleChange.Background:

                        CancelManualConnection();
                        break;
                    case AppLifecycleChange.Resume:

                        if (!IsDisconnected)
                        {
                            return;
                        }

                        await ConnectManualAsync();
                        break;
                }
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, default(LogChannels), ToString());
            }
        }

        /// <summary>
        /// Safe to call before any manual attempt exists, because of the null-conditional.
        /// </summary>
        private void CancelManualConnection()
        {
            _manualConnectionCancellationTokenSource?.Cancel();
        }

        private async Task ConnectManualAsync()
        {
            // A new source replaces the previous one without cancelling it. Only this newest
            // attempt can be cancelled later.
            _manualConnectionCancellationTokenSource = new CancellationTokenSource();
            await _operatingSystemConnectionService.ConnectManuallyAsync(this, _manualConnectionCancellationTokenSource.Token);
        }

        /// <summary>
        /// Before answering, a drop the plugin did not report is caught and handled, so IsConnected
        /// is not a pure read.
        /// </summary>
        private bool IsDeviceConnected()
        {
            CheckIfConnectionLostEventWasMissed();
            return State == DeviceState.Connected;
        }

        private void CheckIfConnectionLostEventWasMissed()
        {
            // Acts only when the plugin says Disconnected while this wrapper still reports
            // Connected. After the synthesized event runs CleanUp, the status is Disconnected and
            // this check stops firing.
            if (State != DeviceState.Disconnected || ConnectionStatus != ConnectionStatus.Connected)
            {
                return;
            }

            var args = new DeviceErrorEventArgs
            {
                Device = Device,
                ErrorCode = Options.MissedConnectionLostEventErrorCode
            };

            // Raises the loss path with MissedConnectionLostEventErrorCode, so tracking can tell
            // it from a real plugin event.
            OnDeviceConnectionLost(this, args);
        }

        /// <summary>
        /// Limited is treated as disconnected here, while IsConnected needs exactly Connected, so a
        /// device can be neither.
        /// </summary>
        private bool IsDeviceDisconnected()
        {
            return State == DeviceState.Disconnected || State == DeviceState.Limited;
        }

        /// <summary>
        /// Repeated calls with the current status do nothing and raise no event.
        /// </summary>
        public void SetConnectionStatus(ConnectionStatus connectionStatus)
        {
            if (ConnectionStatus == connectionStatus)
            {
                return;
            }

            Log.Message($"Connection Status changed from {ConnectionStatus} to {connectionStatus}.", ToString());
            ConnectionStatus = connectionStatus;
            ConnectionStatusChanged?.Invoke(this, ConnectionStatus);
        }
    }
}
