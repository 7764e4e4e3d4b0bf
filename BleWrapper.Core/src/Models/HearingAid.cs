/*
 * Models one BLE hearing aid on top of a Plugin.BLE IDevice. It exposes characteristic reads,
 * writes and notification subscriptions, plus programming and FAPI sessions, and tracks
 * connection, bond and selection state with property-change notification. Public operations first
 * pass SanityCheck, then resolve the logical Characteristics value to an ICharacteristic from the
 * device's discovered services. Subscriptions maps each characteristic to its client handlers, and
 * one NotificationReceived handler on each subscribed ICharacteristic fans updates out to them.
 * After a link loss, Reconnect reconnects with a growing delay, then RestoreSettings replays MTU,
 * priority, subscriptions and any sessions recorded as wanted before setting ReadyForUse.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Exceptions;
using BleWrapper.Core.FapiService;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.AcousticInformation;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.GattConfig.BatteryInformation;
using BleWrapper.Core.GattConfig.BondingInformation;
using BleWrapper.Core.GattConfig.ConfigurationInformation;
using BleWrapper.Core.GattConfig.DeviceInformation;
using BleWrapper.Core.GattConfig.FitBitInformation;
using BleWrapper.Core.GattConfig.ObleVolumeInformation;
using BleWrapper.Core.ProgrammingService;
using BleWrapper.Core.Services;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace BleWrapper.Core.Models
{
    /// <summary>
    /// Holds per-device state that user calls and background Reconnect tasks (started by
    /// EnableReconnect through Task.Run) both read and write.
    /// </summary>
    public class HearingAid : IHearingAid, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised from SetConnectionState only for Connected, Disconnected, Reconnecting and
        /// Disconnecting. Other states, such as ReadyForUse, change the property and raise
        /// PropertyChanged but not this event.
        /// </summary>
        public event EventHandler<Core.ConnectionState> OnConnectionStateChanged;

        private readonly BleWrapper _bleWrapper;
        private readonly IDevice _device;

        /// <summary>
        /// Initial count 1, so it acts as a mutex that serializes Subscribe's check-and-add on
        /// Subscriptions.
        /// </summary>
        private readonly SemaphoreSlim _subscribeSemaphoreSlim = new SemaphoreSlim(1);
        /// <summary>
        /// Counts consecutive reconnect attempts. WaitAccordingly increments it to choose the
        /// delay, and RestoreSettings resets it to 0 once the device is ReadyForUse.
        /// </summary>
        private int _reconnectionCounter;

        /// <summary>
        /// Records that the caller wants a programming session, so RestoreSettings restarts it
        /// after a reconnect. SetProgrammingServiceInactive leaves it untouched; only
        /// StopProgrammingService clears it.
        /// </summary>
        private bool _programmingSupposedToBeActive;
        /// <summary>
        /// Same role for FAPI, but it is set only after InitConnection succeeds and cleared only
        /// after ExitConnection succeeds.
        /// </summary>
        private bool _fapiSupposedToBeActive;
        /// <summary>
        /// Last priority the device accepted in UpdateConnectionParameters.
        /// RestoreConnectionPriority re-applies it after a reconnect unless it is Balanced.
        /// </summary>
        protected internal ConnectionPriority Priority { get; private set; } = ConnectionPriority.Balanced;

        /// <summary>
        /// Kept after the session stops, so RestoreSettings can rebuild it from the previous
        /// connection's handler (and, for FAPI, its args).
        /// </summary>
        private ProgrammingConnection _programmingConnection;
        private FapiConnection _fapiConnection;

        /// <summary>
        /// Replaced by StartProgrammingService and cancelled by SetProgrammingServiceInactive.
        /// </summary>
        private CancellationTokenSource _programmingServiceCancellationTokenSource;
        /// <summary>
        /// Private source for Reconnect. Each Reconnect call cancels the previous one through
        /// CancelReconnect and then creates its own. It is separate from the public
        /// ReconnectionCancellationTokenSource.
        /// </summary>
        private CancellationTokenSource _reconnectionCancellationTokenSource;

        /// <summary>
        /// Replaced by the constructor, Select and EnableReconnect, and cancelled by
        /// DisableReconnect. Reconnect waits on the private source instead.
        /// </summary>
        public CancellationTokenSource ReconnectionCancellationTokenSource { get; set; }

        public AcousticInformation AcousticInformation { get; internal set; }
        public ActiveProgramInformation ActiveProgramInformation { get; internal set; }
        public BatteryInformation BatteryInformation { get; internal set; }
        public BondingServiceInformation BondingServiceInformation { get; set; }
        public ConfigurationInformation ConfigurationInformation { get; set; }
        public DeviceInformation DeviceInformation { get; internal set; }
        public List<FitBitInformation> FitBitInformation { get; set; }
        public ObleVolumeInformation ObleVolumeInformation { get; set; }

        /// <summary>
        /// Gates automatic reconnection. It defaults to true, is toggled by EnableReconnect and
        /// DisableReconnect, and is checked once at the start of each Reconnect.
        /// </summary>
        private bool KeepConnectionAlive { get; set; } = true;
        /// <summary>
        /// Each key is added when updates start for that characteristic and is kept across
        /// disconnects, so RestoreSubscriptions can replay it. Unsubscribe removes the key once its
        /// handler list empties and updates are stopped.
        /// </summary>
        protected internal Dictionary<Characteristics, List<EventHandler<CharacteristicChangeEventArgs>>>
            Subscriptions { get; }

        /// <summary>
        /// The concrete ICharacteristic objects that NotificationReceived is attached to. Each new
        /// connection yields new objects, so ClearOldNotificationEvents detaches these when the
        /// link is torn down.
        /// </summary>
        private readonly List<ICharacteristic> _subscribedCharacteristics;

        public int Mtu { get; internal set; }
        /// <summary>
        /// Payload bytes per packet are the MTU minus the 3-byte header. For example, the iOS MTU
        /// of 185 gives 182.
        /// </summary>
        public int BlePackageSize => Mtu - BleHeaderSize;
        protected internal const int BleHeaderSize = 3;

        /// <summary>
        /// Zero until a FAPI session object has been created.
        /// </summary>
        public int FapiFrameSize => _fapiConnection?.MaxFrameLength ?? 0;

        private bool _isSelected;
        public bool IsSelected
        {
            get => _isSelected;
            // SetPropertyValue raises PropertyChanged only when the value actually changes.
            set => SetPropertyValue(ref _isSelected, value);
        }

        private Core.BondState _bondState;
        public Core.BondState BondState
        {
            get => _bondState;
            internal set => SetPropertyValue(ref _bondState, value);
        }

        private Core.ConnectionState _connectionState;
        public Core.ConnectionState ConnectionState
        {
            get => _connectionState;
            internal set => SetPropertyValue(ref _connectionState, value);
        }

        protected internal HearingAid(BleWrapper bleWrapper, IDevice device)
        {
            _bleWrapper = bleWrapper;
            _device = device;
            // Name and Id are copied once from the platform device at construction.
            DeviceInformation = new DeviceInformation(this) { Name = device.Name, Id = device.Id };
            BondingServiceInformation = new BondingServiceInformation();
            ReconnectionCancellationTokenSource = new CancellationTokenSource();
            Subscriptions = new Dictionary<Characteristics, List<EventHandler<CharacteristicChangeEventArgs>>>();
            _subscribedCharacteristics = new List<ICharacteristic>();
        }

        /// <summary>
        /// The property is assigned (raising PropertyChanged on change) before the event fires, so
        /// handlers that read ConnectionState already see the new value.
        /// </summary>
        protected internal void SetConnectionState(Core.ConnectionState connectionState)
        {
            Log.Message($"Connection State changed to {connectionState} for {DeviceInformation.Name} [{DeviceInformation.Address}]");

            ConnectionState = connectionState;
            switch (connectionState)
            {
                case Core.ConnectionState.Connected:
                case Core.ConnectionState.Disconnected:
                case Core.ConnectionState.Reconnecting:
                case Core.ConnectionState.Disconnecting:
                    if (OnConnectionStateChanged != null)
                    {
                        // Each subscriber's target is logged for tracing; the single multicast
                        // Invoke below then calls them all.
                        foreach (var d in OnConnectionStateChanged.GetInvocationList().ToList())
                        {
                            Log.Message($"Invoke {d.Target} with state {connectionState.ToString()}.");

                        }
                        OnConnectionStateChanged?.Invoke(this, connectionState);
                    }
                    else
                    {
                        Log.Message("OnConnectionStateChanged is null.");

                    }
                    break;
            }
        }

        protected internal void Select()
        {
            IsSelected = true;
            // A fresh token source replaces one that DisableReconnect may already have cancelled.
            ReconnectionCancellationTokenSource = new CancellationTokenSource();
        }

        protected internal IDevice GetDevice()
        {
            return _device;
        }

        public bool IsReconnectEnabled()
        {
            return KeepConnectionAlive;
        }

        public void EnableReconnect()
        {
            Log.Message("User enabled automatic reconnect for [" + DeviceInformation.Address + "]");
            KeepConnectionAlive = true;
            ReconnectionCancellationTokenSource = new CancellationTokenSource();
            // When the device is not yet ReadyForUse, Reconnect starts on the thread pool without
            // being awaited. Reconnect catches its own exceptions, so nothing is lost by not
            // awaiting it.
            if (ConnectionState != Core.ConnectionState.ReadyForUse)
            {
                Task.Run(async () =>
                {
                    await Reconnect(nameof(EnableReconnect));
                });
            }
        }

        public void DisableReconnect()
        {
            Log.Message("User disabled automatic reconnect for [" + DeviceInformation.Address + "]");
            KeepConnectionAlive = false;
            // This cancels the public source. A Reconnect already waiting is stopped by
            // CancelReconnect, which cancels the private source.
            ReconnectionCancellationTokenSource?.Cancel();
        }

        public bool IsReconnecting()
        {
            return ConnectionState == Core.ConnectionState.Reconnecting;
        }

        public void CleanUp([CallerMemberName] string memberName = "")
        {
            // Order: state goes to Disconnected first and listeners are notified. Sessions are
            // then marked inactive, which empties their handler lists, and NotificationReceived is
            // detached from every cached characteristic. Other Subscriptions entries and the
            // *SupposedToBeActive flags survive, so a later RestoreSettings resubscribes and
            // restarts sessions.
            SetConnectionState(Core.ConnectionState.Disconnected);
            SetFapiServiceInactive();
            SetProgrammingServiceInactive();
            ClearOldNotificationEvents();
            // CallerMemberName supplies the caller's name, so the native adapter cleanup runs only
            // when CleanUp is called from a member named OnStateChanged.
            if (memberName.Equals("OnStateChanged"))
            {
                _bleWrapper.NativeAdapterService.CleanUp(GetDevice());
            }
        }

        public void CancelReconnect()
        {
            _reconnectionCancellationTokenSource?.Cancel();
        }

        public async Task Reconnect([CallerMemberName] string memberName = "")
        {
            // A random tag from 0 to 49 that links the log lines of one call; two calls can share
            // a tag.
            var id = new Random().Next(50);
            Log.Message($"Reconnect called for [{DeviceInformation.Address}] from {memberName}. ({id}) ");
            try
            {
                // Any earlier Reconnect still delaying or connecting is cancelled before this call
                // takes over. Its cancellation surfaces as an exception, which its own catch logs
                // as cancelled.
                CancelReconnect();
                _reconnectionCancellationTokenSource = new CancellationTokenSource();
                var token = _reconnectionCancellationTokenSource.Token;

                // These two early returns leave ConnectionState unchanged. The adapter-off case
                // below instead marks the device Disconnected.
                if (!IsSelected)
                {
                    Log.Error($"Device is not selected - do not reconnect. ({id}) [{DeviceInformation.Address}]");
                    return;
                }

                if (!KeepConnectionAlive)
                {
                    Log.Error($"Automatic reconnection is not enabled - do not reconnect. ({id}) [{DeviceInformation.Address}]");
                    return;
                }

                if (!_bleWrapper.BluetoothIsOn)
                {
                    Log.Error($"Adapter is switched off, no need for a reconnection ({id})[{DeviceInformation.Address}]");
                    SetConnectionState(Core.ConnectionState.Disconnected);
                    return;
                }

                SetConnectionState(Core.ConnectionState.Reconnecting);

                // The delay grows with _reconnectionCounter. Cancelling during the delay throws,
                // and the catch below handles it.
                await WaitAccordingly(token);

                // The physical link is rebuilt only when the platform reports the device as not
                // connected. An already connected device goes straight to restoring settings.
                if (GetDevice().State != DeviceState.Connected)
                {
                    // 1. Reconnect if necessary
                    if (await _bleWrapper.Connect(_device, 2, token))
                    {
                        Log.Message($"Successfully reconnected to {DeviceInformation.Name} [{DeviceInformation.Address}] ({id})");
                        // After a reconnect triggered from OnStateChanged on iOS, the link is
                        // dropped again and the method returns without restoring settings.
                        if (_bleWrapper.Platform == RuntimePlatform.iOS && memberName.Equals("OnStateChanged"))
                        {
                            Log.Warning($"Workaround for iOS - disconnect to reconnect after adapter state change. [{DeviceInformation.Address}] ({id})");
                            await _bleWrapper.Disconnect(_device, token);
                            return;
                        }
                    }
                    else
                    {
                        Log.Error($"Failed to reconnect to {DeviceInformation.Name} [{DeviceInformation.Address}] ({id})");
                        // On failure, this call hands over to CleanUpAndReconnect and ends.
                        _bleWrapper.CleanUpAndReconnect(this);
                        return;
                    }
                }

                // This call already set Reconnecting, so the ReadyForUse test only matters if
                // another path marked the device ready in the meantime.
                if (GetDevice().State == DeviceState.Connected && ConnectionState != Core.ConnectionState.ReadyForUse)
                {
                    // 2. Restore settings
                    if (await RestoreSettings(token, id))
                    {
                        Log.Message($"Successfully restored settings for {DeviceInformation.Name} [{DeviceInformation.Address}] ({id})");
                        return;
                    }

                    Log.Error($"Failed to restore settings for {DeviceInformation.Name} [{DeviceInformation.Address}] ({id})");
                    // A failed restore disconnects the device instead of retrying here.
                    await _bleWrapper.Disconnect(_device, token);
                    return;
                }

                // Reached when the device is still not reported as connected after the connect
                // step.
                Log.Error($"Device is physically not connected. Try again. [{DeviceInformation.Address}] ({id})");
                _bleWrapper.CleanUpAndReconnect(this);
            }
            catch (Exception e)
            {
                // Cancellation is detected from the private source, not from the exception type.
                // Any exception thrown after a newer call cancelled this one is logged as a
                // cancel.
                if (_reconnectionCancellationTokenSource.IsCancellationRequested)
                {
                    Log.Warning($"Reconnect for  {DeviceInformation.Name} [{DeviceInformation.Address}] was cancelled. ({id})");
                }
                else if (e is HearingAidNotSelectedException)
                {
                    Log.Warning($"Reconnect for  {DeviceInformation.Name} [{DeviceInformation.Address}] was cancelled as it is not selected anymore. ({id})");
                }
                else
                {
                    Log.Exception(e);
                }
            }
        }

        private async Task<bool> RestoreSettings(CancellationToken cancellationToken = default(CancellationToken), int id = -1)
        {
            // Services are rediscovered on the new connection. An empty result returns false and
            // leaves the state at Reconnecting.
            var services = await GetDevice().GetServicesAsync(cancellationToken);
            var serviceCount = services.Count;
            if (serviceCount == 0)
            {
                Log.Error($"No services discovered. [{DeviceInformation.Address}] ({id})");
                return false;
            }
            Log.Message($"Discovered {serviceCount} Services. {DeviceInformation.Name} [{DeviceInformation.Address}] ({id})");

            // On Android, 255 bytes are requested and Mtu becomes whatever the device grants. On
            // iOS, Mtu is fixed at 185.
            await NegotiateMtuSize(255, cancellationToken);
            await RestoreConnectionPriority(cancellationToken);

            // Skipped when nothing is subscribed. A failure here stops the restore before any
            // session is restarted.
            if (Subscriptions.Count != 0 && !await RestoreSubscriptions(cancellationToken))
            {
                Log.Error($"Could not restore subscriptions. [{DeviceInformation.Address}]({id})");
                return false;
            }
            Log.Message($"Restored Subscriptions successfully. [{DeviceInformation.Address}]({id})");

            // Reuses the handler of the previous ProgrammingConnection. This can run before
            // ReadyForUse because NotificationReceived passes programming response notifications
            // through in any state.
            if (_programmingSupposedToBeActive && !await StartProgrammingService(_programmingConnection.GetHandler(), cancellationToken))
            {
                Log.Error($"Restart of Programming Service failed! [{DeviceInformation.Address}]({id})");
                return false;
            }
            Log.Message($"Restored FAPI Session successfully. [{DeviceInformation.Address}]({id})");

            // Reuses the handler and initialization args of the previous FapiConnection.
            if (_fapiSupposedToBeActive && !await StartFapiService(_fapiConnection.GetHandler(), _fapiConnection.GetFapiServiceArgs(), cancellationToken))
            {
                Log.Error($"Restart of FAPI Service failed! [{DeviceInformation.Address}]({id})");
                return false;
            }
            Log.Message($"Restored FAPI Session successfully. [{DeviceInformation.Address}]({id})");

            // Only a complete restore reaches ReadyForUse. From then on, NotificationReceived
            // delivers every notification, and the backoff counter starts over.
            SetConnectionState(Core.ConnectionState.ReadyForUse);
            _reconnectionCounter = 0;
            return true;
        }

        private async Task RestoreConnectionPriority(CancellationToken cancellationToken)
        {
            // Balanced is skipped, so a device left at Balanced gets no connection-interval
            // request on reconnect.
            if (Priority != ConnectionPriority.Balanced)
            {
                Log.Message("Restoring Connection Priority " + Priority + " for " + DeviceInformation.Name + " [" + DeviceInformation.Address + "]");
                await UpdateConnectionParameters(Priority, cancellationToken);
            }
        }

        /// <summary>
        /// The handlers are copied out and Subscriptions is cleared so that Subscribe sees each
        /// characteristic as new and registers ValueUpdated and starts updates again on the fresh
        /// connection. Any failure returns false, and the handlers not yet re-added are put back
        /// into Subscriptions for the next attempt.
        /// </summary>
        private async Task<bool> RestoreSubscriptions(CancellationToken cancellationToken)
        {
            // The copied dictionary shares the same List instances as values, so clearing
            // Subscriptions below does not lose the handlers.
            var previousSubscriptions = new Dictionary<Characteristics, List<EventHandler<CharacteristicChangeEventArgs>>>(Subscriptions);
            try
            {
                // Checked before the clear, so a token that is already cancelled leaves
                // Subscriptions untouched.
                cancellationToken.ThrowIfCancellationRequested();

                Subscriptions.Clear();
                Log.Message($"Restoring Subscriptions for {DeviceInformation.Name} [{DeviceInformation.Address}] - Subscriptions to restore: {previousSubscriptions.Count}");
                foreach (var keyValuePair in previousSubscriptions)
                {
                    var bleWrapperCharacteristic = keyValuePair.Key;
                    foreach (var handler in keyValuePair.Value)
                    {
                        // Each Subscribe runs its full SanityCheck and uses the semaphore. The
                        // first handler for a key attaches NotificationReceived to the new
                        // ICharacteristic and starts updates; later handlers are only appended.
                        await Subscribe(bleWrapperCharacteristic, handler, cancellationToken);
                    }
                }
                return true;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                foreach (var keyValuePair in previousSubscriptions)
                {
                    if (!Subscriptions.TryGetValue(keyValuePair.Key, out var currentHandlers))
                    {
                        Subscriptions[keyValuePair.Key] = keyValuePair.Value;
                        continue;
                    }
                    // Handlers that were already re-added are skipped by delegate equality. For
                    // example, if A and B were on one key and only A was re-added before the
                    // failure, only B is appended.
                    currentHandlers.AddRange(keyValuePair.Value.Where(handler => !currentHandlers.Contains(handler)).ToList());
                }
                return false;
            }
        }

        /// <summary>
        /// Android returns true without bonding. On other platforms, each failed BondNative call
        /// retries with attempts reduced by one. For example, attempts 3 allows up to three
        /// BondNative calls, and the fourth recursion, with 0, returns false.
        /// </summary>
        protected internal async Task<bool> Bond(int attempts, CancellationToken externalToken = default(CancellationToken))
        {
            externalToken.ThrowIfCancellationRequested();

            if (Equals(AppData.ApplicationPlatform, Foundation.Core.BusinessLayer.Configuration.EnumPlatform.Android))
            {
                return true;
            }

            if (BondState == Core.BondState.Bonded)
            {
                return true;
            }

            if (attempts == 0)
            {
                return false;
            }

            Log.Message($"Bonding to {DeviceInformation.Name} [{DeviceInformation.Address}]; # attempts: {attempts}  [{DeviceInformation.Address}]");
            var bondingService = Locator.Current.Resolve<INativeBondingService>();

            var tcs = new TaskCompletionSource<bool>();
            // The registration lets a cancelled external token end the wait early; the BondNative
            // task itself is not cancelled.
            externalToken.Register(() => tcs.TrySetCanceled());

            var bondTask = bondingService.BondNative(_device, Internals.Options.BondingTimeout);
            await Task.WhenAny(bondTask, tcs.Task);

            if (tcs.Task.IsCanceled)
            {
                throw new OperationCanceledException();
            }

            // tcs completes only by cancellation, so reaching this line means bondTask has
            // finished and Result does not block.
            if (!bondTask.Result)
            {
                return await Bond(--attempts, externalToken);
            }
            // After a successful bond, the device is connected again before BondState is marked
            // Bonded.
            await _bleWrapper.Connect(_device, 2, externalToken);
            BondState = Core.BondState.Bonded;
            Log.Message($"{DeviceInformation.Name} [{DeviceInformation.Address}] is bonded.");
            return true;
        }

        protected internal async Task<int> NegotiateMtuSize(int size, CancellationToken cancellationToken)
        {
            cancellationToken.ThrowIfCancellationRequested();

            // On platforms other than Android and iOS, Mtu keeps its previous value, which is
            // still returned.
            switch (_bleWrapper.Platform)
            {
                case RuntimePlatform.Android:
                    Mtu = await _device.RequestMtuAsync(size);
                    Log.Message($"MTU of {Mtu} was negotiated for {DeviceInformation.Name} [{DeviceInformation.Address}]. Requested MTU was {size} bytes.");
                    break;
                case RuntimePlatform.iOS:
                    Mtu = 185;
                    Log.Message($"Setting iOS's default MTU size of {Mtu} - cannot negotiate anything here. [{DeviceInformation.Address}]");
                    break;
            }
            return Mtu;
        }

        public async Task<bool> UpdateConnectionParameters(ConnectionPriority connectionPriority,
            CancellationToken cancellationToken = default(CancellationToken))
        {
            await SanityCheck(cancellationToken);

            Log.Message($"Requesting Connection Parameter {connectionPriority} for {DeviceInformation.Name} [{DeviceInformation.Address}]");

            // The default interval is kept only if the priority matches none of the three cases.
            var newInterval = new ConnectionInterval();
            switch (connectionPriority)
            {
                case ConnectionPriority.Balanced:
                    newInterval = ConnectionInterval.Normal;
                    break;
                case ConnectionPriority.HighPriority:
                    newInterval = ConnectionInterval.High;
                    break;
                case ConnectionPriority.LowPower:
                    newInterval = ConnectionInterval.Low;
                    break;
            }
            // Priority changes only when the device accepts the new interval, so
            // RestoreConnectionPriority replays only accepted values.
            if (!_device.UpdateConnectionInterval(newInterval))
            {
                return false;
            }
            Priority = connectionPriority;
            return true;
        }

        public async Task<bool> Write(Characteristics characteristic, byte[] data,
            CancellationToken token = default(CancellationToken))
        {
            await SanityCheck(token);

            // FAPI requests go through the active FapiConnection instead of a direct
            // characteristic write, and throw if no FAPI session is active.
            if (characteristic == Characteristics.FapiServiceRequest)
            {
                return await SendFapiRequest(data);
            }

            var iCharacteristic = await GetICharacteristic(characteristic);
            return await Write(iCharacteristic, data, token);
        }

        protected internal async Task<bool> Write(ICharacteristic characteristic, byte[] data,
            CancellationToken externalToken = new CancellationToken())
        {
            try
            {
                if (!characteristic.CanWrite)
                {
                    throw new CharacteristicNotSupportingOperationException();
                }
                // The logged description assumes Characteristics.GetCharacteristic finds this
                // Guid.
                Log.Message($"Writing [{data.Length}] {BitConverter.ToString(data)} to characteristic {Characteristics.GetCharacteristic(characteristic.Id).Description} with Guid {characteristic.Id} of {DeviceInformation.Name} [{DeviceInformation.Address}]");

                var tcs = new TaskCompletionSource<bool>();
                // The registration completes tcs only on cancellation. WhenAny then returns
                // whichever comes first, the write or the cancel.
                externalToken.Register(() => tcs.TrySetCanceled());

                var writeTask = characteristic.WriteAsync(data);
                var resultTask = await Task.WhenAny(writeTask, tcs.Task);

                if (tcs.Task.IsCanceled)
                {
                    throw new OperationCanceledException();
                }

                // If execution gets here, writeTask has finished, so this returns the plugin's
                // write result. A faulted write rethrows from Result, wrapped in an
                // AggregateException.
                return resultTask == writeTask && writeTask.Result;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                throw;
            }
        }

        public async Task<byte[]> Read(Characteristics characteristic, CancellationToken token = default(CancellationToken))
        {
            await SanityCheck(token);

            var iCharacteristic = await GetICharacteristic(characteristic);
            return await Read(iCharacteristic, token);
        }

        protected internal async Task<byte[]> Read(ICharacteristic characteristic, CancellationToken externalToken = new CancellationToken())
        {
            try
            {
                if (!characteristic.CanRead)
                {
                    throw new CharacteristicNotSupportingOperationException();
                }
                Log.Message($"Reading from characteristic {Characteristics.GetCharacteristic(characteristic.Id).Description} with Guid {characteristic.Id} [{DeviceInformation.Address}]");

                var tcs = new TaskCompletionSource<byte[]>();
                externalToken.Register(() => tcs.TrySetCanceled());

                var readTask = characteristic.ReadAsync();
                await Task.WhenAny(readTask, tcs.Task);

                if (tcs.Task.IsCanceled)
                {
                    throw new OperationCanceledException();
                }

                // tcs cannot have completed otherwise, so readTask is finished here.
                var value = readTask.Result;
                // A null value raises PeripheralNotConnectedException only when the link is down.
                // While connected, null is logged and returned as is.
                if (value == null && _device.State != DeviceState.Connected)
                {
                    throw new PeripheralNotConnectedException(this);
                }
                Log.Message(value == null ? $"Value of Characteristic {characteristic.Id} is null. [{DeviceInformation.Address}]" : $"Value of Characteristic {characteristic.Id} is {BitConverter.ToString(value)}. [{DeviceInformation.Address}]");
                // The model attributes on this instance are updated from the raw bytes before the
                // value is returned.
                AttributeSetter.SetAttribute(this, characteristic.Id, value);
                return value;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                throw;
            }
        }

        public async Task Subscribe(Characteristics characteristic, EventHandler<CharacteristicChangeEventArgs> eventHandler,
            CancellationToken externalToken = default(CancellationToken))
        {
            var semaphoreAcquired = false;
            try
            {
                await SanityCheck(externalToken);

                var iCharacteristic = await GetICharacteristic(characteristic);
                if (!iCharacteristic.CanUpdate)
                {
                    throw new CharacteristicNotSupportingOperationException();
                }

                // This only warns about contention; WaitAsync below still waits for the holder to
                // release.
                if (_subscribeSemaphoreSlim.CurrentCount == 0)
                {
                    Log.Warning(
                        "Be aware that subscribe cannot be accessed.[" + DeviceInformation.Address + "]");
                }
                await _subscribeSemaphoreSlim.WaitAsync(externalToken);
                semaphoreAcquired = true;

                // The first subscriber for a characteristic attaches NotificationReceived and
                // starts device updates. Later subscribers are only added to the handler list.
                if (!Subscriptions.ContainsKey(characteristic))
                {
                    // initialize subscription
                    Log.Message($"Subscribing to characteristic {characteristic.Description} with Guid {iCharacteristic.Id} [{DeviceInformation.Address}]");
                    var tcs = new TaskCompletionSource<bool>();
                    externalToken.Register(() => tcs.TrySetCanceled());

                    iCharacteristic.ValueUpdated += NotificationReceived;
                    // The key is added before updates start and is removed again if starting is
                    // cancelled or fails.
                    Subscriptions.Add(characteristic, new List<EventHandler<CharacteristicChangeEventArgs>>());

                    var result = iCharacteristic.StartUpdatesAsync();
                    await Task.WhenAny(result, tcs.Task);

                    if (tcs.Task.IsCanceled)
                    {
                        Subscriptions.Remove(characteristic);
                        throw new OperationCanceledException();
                    }

                    try
                    {
                        await result;
                    }
                    catch (Exception)
                    {
                        Subscriptions.Remove(characteristic);
                        iCharacteristic.ValueUpdated -= NotificationReceived;
                        throw;
                    }

                    // Recorded so ClearOldNotificationEvents can detach the handler when the
                    // connection is torn down.
                    _subscribedCharacteristics.Add(iCharacteristic);
                }

                // check if event handler has already subscribed
                if (!Subscriptions[characteristic].Any(containedHandled => containedHandled.Target.Equals(eventHandler.Target)))
                {
                    Subscriptions[characteristic].Add(eventHandler);
                    Log.Message($"{eventHandler.Target} added an EventHandler for characteristic {characteristic.Description} with Guid {iCharacteristic.Id} [{DeviceInformation.Address}]");
                }
                else
                {
                    Log.Message($"{eventHandler.Target} had already added the same EventHandler to characteristic {characteristic.Description} with Guid {iCharacteristic.Id} [{DeviceInformation.Address}]");
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
                throw;
            }
            finally
            {
                // The semaphore is released only if it was acquired, so failures in SanityCheck or
                // GetICharacteristic leave its count unchanged.
                if (semaphoreAcquired)
                {
                    _subscribeSemaphoreSlim.Release();
                }
            }
        }

        private void NotificationReceived(object sender, CharacteristicUpdatedEventArgs characteristicUpdatedEventArgs)
        {
            Log.Message("Received Notification: " + BitConverter.ToString(characteristicUpdatedEventArgs.Characteristic.Value) + " for [" + DeviceInformation.Address + "] (" + Characteristics.GetCharacteristic(characteristicUpdatedEventArgs.Characteristic.Id)?.Description + ")");

            // Until ReadyForUse, only programming-service responses are delivered. This lets
            // RestoreSettings restart the programming session before the device is ready.
            if (ConnectionState != Core.ConnectionState.ReadyForUse &&
                !IsProgrammingServiceResponse(characteristicUpdatedEventArgs.Characteristic.Id))
            {
                Log.Warning($"We're not ready for use yet - ignore Notification. \nConnection State: {ConnectionState} \nIsn\'tProgrammingResponse {!IsProgrammingServiceResponse(characteristicUpdatedEventArgs.Characteristic.Id)}");
                return;
            }

            var guid = characteristicUpdatedEventArgs.Characteristic.Id;
            // The attribute is parsed once, and the same attributeValue goes to every matching
            // handler.
            var attributeValue = AttributeSetter.SetAttribute(this, characteristicUpdatedEventArgs.Characteristic.Id, characteristicUpdatedEventArgs.Characteristic.Value);

            try
            {
                // Both Subscriptions and each handler list are snapshotted, so handlers may
                // subscribe or unsubscribe during dispatch without breaking the enumeration.
                var subscribedCharacteristics = Subscriptions.ToList();
                foreach (var subscription in subscribedCharacteristics)
                {
                    // A logical characteristic can cover several GUIDs, so matching is by
                    // membership rather than equality.
                    if (!subscription.Key.ContainsCharacteristicUuid(guid))
                    {
                        continue;
                    }
                    foreach (var eventHandler in subscription.Value.ToList())
                    {
                        // An exception from one handler skips the remaining handlers and is
                        // rethrown into the plugin's event raise.
                        eventHandler(this, new CharacteristicChangeEventArgs(this, characteristicUpdatedEventArgs.Characteristic.Value, attributeValue));
                    }
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
                throw;
            }
        }

        private bool IsProgrammingServiceResponse(Guid guid)
        {
            // True if the Guid belongs to either the control-response or the data-response
            // characteristic of the programming service.
            return Characteristics.ProgrammingServiceControlRsp.CharacteristicGuids.Any(uuid => uuid.Equals(guid))
                || Characteristics.ProgrammingServiceDataRsp.CharacteristicGuids.Any(uuid => uuid.Equals(guid));
        }

        protected internal void ClearOldNotificationEvents()
        {
            try
            {
                // The finally block empties the list even if a detach throws, so stale
                // characteristics are never detached twice.
                foreach (var subscribedCharacteristic in _subscribedCharacteristics.ToList())
                {
                    subscribedCharacteristic.ValueUpdated -= NotificationReceived;
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
            finally
            {
                _subscribedCharacteristics.Clear();
            }
        }

        public async Task Unsubscribe(Characteristics characteristic, EventHandler<CharacteristicChangeEventArgs> eventHandler,
            CancellationToken externalToken = new CancellationToken())
        {
            try
            {
                // Unlike SanityCheck, a disconnected device makes Unsubscribe return silently
                // before any other check; its handler stays registered for a later restore.
                if (GetDevice().State != DeviceState.Connected)
                {
                    return;
                }

                if (!_bleWrapper.BluetoothIsOn)
                {
                    throw new BleIsSwitchedOffException();
                }

                if (_bleWrapper.IsAsleep)
                {
                    throw new BleWrapperIsAsleepException();
                }

                if (!IsSelected)
                {
                    throw new HearingAidNotSelectedException(this);
                }

                var iCharacteristic = await GetICharacteristic(characteristic);
                if (!iCharacteristic.CanUpdate)
                {
                    throw new CharacteristicNotSupportingOperationException();
                }

                Log.Message($"Unsubscribing from characteristic {characteristic.Description} with Guid {iCharacteristic.Id} [{DeviceInformation.Address}]");

                // Removal uses delegate equality, whereas Subscribe deduplicates by Target. A
                // handler not found this way is only logged.
                if (Subscriptions.ContainsKey(characteristic) && Subscriptions[characteristic].Contains(eventHandler))
                {
                    Subscriptions[characteristic].Remove(eventHandler);
                    Log.Message($"{eventHandler.Target} removed an EventHandler from characteristic {characteristic.Description} with Guid {iCharacteristic.Id} [{DeviceInformation.Address}]");


                    if (Subscriptions[characteristic].Count == 0)
                    {
                        // no handling needed further - remove subscription
                        Log.Message($"No clients are listening to characteristic {characteristic.Description} with Guid {iCharacteristic.Id} [{DeviceInformation.Address}]");

                        var tcs = new TaskCompletionSource<bool>();
                        externalToken.Register(() => tcs.TrySetCanceled());

                        // The handler is detached before stopping updates, so no notification
                        // reaches clients during the stop.
                        iCharacteristic.ValueUpdated -= NotificationReceived;
                        var result = iCharacteristic.StopUpdatesAsync();

                        await Task.WhenAny(result, tcs.Task);

                        if (tcs.Task.IsCanceled)
                        {
                            throw new OperationCanceledException();
                        }

                        // The key is removed only after the stop completes. If the stop is
                        // cancelled, the key stays with an empty list.
                        Subscriptions.Remove(characteristic);
                    }
                }
                else
                {
                    Log.Message($"The EventHandler from {eventHandler.Target} was not registered for characteristic with Guid {iCharacteristic.Id} [{DeviceInformation.Address}]");
                }
            }
            catch (Exception e)
            {
                Log.Exception(e);
                throw;
            }
        }

        public async Task<bool> StartProgrammingService(EventHandler<CharacteristicChangeEventArgs> onProgrammingResponseReceivedHandler,
            CancellationToken externalToken = default(CancellationToken))
        {
            // SanityCheck passes when the device is ReadyForUse even if the platform reports it
            // not connected, which RestoreSettings relies on during restore.
            await SanityCheck(externalToken);

            if (IsProgrammingServiceActive())
            {
                throw new ProgrammingAlreadyActiveException();
            }

            Log.Message("Starting Programming Service. [" + DeviceInformation.Address + "]");
            _programmingServiceCancellationTokenSource = new CancellationTokenSource();

            _programmingConnection = new ProgrammingConnection(onProgrammingResponseReceivedHandler, this, _bleWrapper.GetId(), externalToken);

            // The flag is set before InitConnection returns, so a failed start is still marked for
            // restart on the next restore.
            _programmingSupposedToBeActive = true;
            return await _programmingConnection.InitConnection(_bleWrapper.Platform, externalToken);
        }

        public async Task<bool> StopProgrammingService(CancellationToken externalToken = default(CancellationToken))
        {
            await SanityCheck(externalToken);

            if (!IsProgrammingServiceActive())
            {
                throw new ProgrammingNotActiveException();
            }

            Log.Message("Stopping Programming Service. [" + DeviceInformation.Address + "]");

            // The flag is cleared before ExitConnection, so a later restore does not restart the
            // session even if exiting fails.
            _programmingSupposedToBeActive = false;

            return await _programmingConnection.ExitConnection(externalToken);
        }

        public async Task<bool> WriteProgrammingData(byte[] data, CancellationToken externalToken = default(CancellationToken))
        {
            // No SanityCheck here; only an active session is required before the request is handed
            // to ProgrammingConnection.
            if (!IsProgrammingServiceActive())
            {
                throw new ProgrammingNotActiveException();
            }

            return await _programmingConnection.SendRequest(data, externalToken);
        }

        public async Task<bool> SupportsFapi()
        {
            try
            {
                // Both the request and the response characteristics must resolve. A missing one
                // yields false, and any other error propagates.
                await GetICharacteristic(Characteristics.FapiServiceRequest);
                await GetICharacteristic(Characteristics.FapiServiceResponse);
                return true;
            }
            catch (CharacteristicNotFoundException)
            {
                return false;
            }
            catch (Exception e)
            {
                Log.Exception(e);
                throw;
            }
        }
        public async Task<bool> StartFapiService(EventHandler<CharacteristicChangeEventArgs> onFapiResponseReceivedHandler,
            FapiServiceInitializationArgs fapiServiceArgs = null, CancellationToken externalToken = default(CancellationToken))
        {
            await SanityCheck(externalToken);

            if (IsFapiServiceActive())
            {
                throw new FapiAlreadyActiveException();
            }

            Log.Message("Starting Fapi Service. [" + DeviceInformation.Address + "]");

            // The new connection replaces the previous one even if initialization fails, so
            // FapiFrameSize then reflects the new object.
            _fapiConnection = new FapiConnection(onFapiResponseReceivedHandler, this, _bleWrapper.GetId(), fapiServiceArgs);
            if (!await _fapiConnection.InitConnection())
            {
                return false;
            }

            // Set only after a successful start, so RestoreSettings restarts only sessions that
            // actually came up.
            _fapiSupposedToBeActive = true;

            return true;
        }

        public async Task<bool> StopFapiService(CancellationToken externalToken = default(CancellationToken))
        {
            await SanityCheck(externalToken);

            if (!IsFapiServiceActive())
            {
                throw new FapiNotActiveException();
            }

            // A failed exit leaves _fapiSupposedToBeActive true, so a later restore restarts the
            // session.
            if (!await _fapiConnection.ExitConnection())
            {
                return false;
            }

            _fapiSupposedToBeActive = false;

            return true;
        }

        private async Task<bool> SendFapiRequest(byte[] data)
        {
            if (!IsFapiServiceActive())
            {
                throw new FapiNotActiveException();
            }

            return await _fapiConnection.SendRequest(data);
        }
        public async Task<bool> WriteFapiData(byte[] data, CancellationToken externalToken = default(CancellationToken))
        {
            // Routes through Write, which sends FapiServiceRequest data to SendFapiRequest.
            // SanityCheck therefore runs before the active-session check.
            return await Write(Characteristics.FapiServiceRequest, data, externalToken);
        }


        protected internal void SetPropertyValue<T>(ref T field, T value, [CallerMemberName] string propertyName = null)
        {
            // A null value is ignored, so a property can never be set to null through this helper.
            if (value == null || value.Equals(field))
            {
                return;
            }

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The checks run in a fixed order (adapter on, wrapper awake, selected, connected), which
        /// decides the exception thrown when several conditions fail. The connected check passes if
        /// either the platform link is up or the state is ReadyForUse.
        /// </summary>
        private async Task SanityCheck(CancellationToken externalToken)
        {
            if (!_bleWrapper.BluetoothIsOn)
            {
                throw new BleIsSwitchedOffException();
            }
            if (_bleWrapper.IsAsleep)
            {
                throw new BleWrapperIsAsleepException();
            }
            if (!IsSelected)
            {
                throw new HearingAidNotSelectedException(this);
            }
            if (GetDevice().State != DeviceState.Connected && ConnectionState != Core.ConnectionState.ReadyForUse)
            {
                throw new PeripheralNotConnectedException(this);
            }
        }

        protected internal async Task<ICharacteristic> GetICharacteristic(Characteristics characteristic)
        {
            // Services are fetched from the device on every call. SupportsFapi relies on
            // CharacteristicNotFoundException when a characteristic is absent.
            return await Characteristics.GetICharacteristic(characteristic, await _device.GetServicesAsync());
        }

        public bool IsProgrammingServiceActive()
        {
            return _programmingConnection != null && _programmingConnection.ProgrammingConnectionActive;
        }

        protected internal void SetProgrammingServiceInactive()
        {
            if (_programmingConnection == null)
            {
                return;
            }
            // Marks the session inactive and empties its response handler lists but keeps the
            // keys. _programmingSupposedToBeActive is left as is, so RestoreSettings can restart
            // the session.
            _programmingServiceCancellationTokenSource?.Cancel();
            _programmingConnection.ProgrammingConnectionActive = false;
            // remove subsciptions;
            if (Subscriptions.TryGetValue(Characteristics.ProgrammingServiceControlRsp, out var programmingControlSubscriptions))
            {
                programmingControlSubscriptions?.Clear();
            }
            if (Subscriptions.TryGetValue(Characteristics.ProgrammingServiceDataRsp, out var programmingDataSubscriptions))
            {
                programmingDataSubscriptions?.Clear();
            }
        }

        public bool IsFapiServiceActive()
        {
            return _fapiConnection != null && _fapiConnection.FapiConnectionActive;
        }

        /// <summary>
        /// Mirrors SetProgrammingServiceInactive for FAPI. The response handler list is emptied,
        /// and _fapiSupposedToBeActive is untouched.
        /// </summary>
        protected internal void SetFapiServiceInactive()
        {
            if (_fapiConnection == null)
            {
                return;
            }
            _fapiConnection.FapiConnectionActive = false;
            if (Subscriptions.TryGetValue(Characteristics.FapiServiceResponse, out var subscriptions))
            {
                subscriptions?.Clear();
            }
        }

        private async Task WaitAccordingly(CancellationToken cancellationToken)
        {
            // Backoff by attempt number: attempts 1 to 599 wait 500 ms (about 5 minutes in total),
            // attempts 600 to 1799 wait 5 s (100 minutes), and later attempts wait 60 s each. The
            // counter is reset only by a successful RestoreSettings.
            _reconnectionCounter++;
            if (_reconnectionCounter < 600)
            {
                await Task.Delay(500, cancellationToken);
            }
            else if (_reconnectionCounter < 1800)
            {
                await Task.Delay(5000, cancellationToken);
            }
            else
            {
                await Task.Delay(60000, cancellationToken);
            }
        }
    }
}
