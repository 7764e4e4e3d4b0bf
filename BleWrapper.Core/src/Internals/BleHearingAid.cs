/*
 * Wraps one BLE device as a hearing aid. It maps the device's connection status to a
 * ConnectionState, raises ConnectionStateChanged and PropertyChanged, and forwards select, read,
 * write and subscribe calls to the device or to its Subscriptions. These calls log and swallow
 * exceptions, so callers get false or empty results. Reads and incoming notifications both go
 * through AttributeSetter.SetAttribute, which keeps this object's attributes in step with the
 * latest characteristic values, and notifications then reach listeners via
 * Subscriptions.InvokeListeners. While the state is not ReadyForUse, notifications are dropped
 * unless they come from the control, data or FAPI response characteristics.
 */
using System;
using System.Runtime.CompilerServices;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.ActiveProgramInformation;
using BleWrapper.Core.GattConfig.AcousticInformation;
using BleWrapper.Core.GattConfig.BondingInformation;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattAccess;
using BleWrapper.Core.Internals.GattServices.FapiService;
using BleWrapper.Core.Internals.GattServices.ProgrammingService;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.HearingSystem;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using Plugin.BLE.Abstractions.EventArgs;

namespace BleWrapper.Core.Internals
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    using BondState = BleWrapper.Core.Models.BondState;
    using System.ComponentModel;
    using System.Threading;
    using System.Threading.Tasks;

    internal class BleHearingAid : BasicHearingAid, INotifyPropertyChanged, IBleHearingAidInternal
    {
        /// <summary>
        /// Backing field for IsSelected. Written only through SetPropertyValue so that changes
        /// raise PropertyChanged.
        /// </summary>
        private bool _isSelected;
        private readonly IBleTrackHelper _bleTrackHelper;

        [Obsolete("We abstracted Active Program Info into dedicated manager (Arc, AudioLevels, FitBitData, Nele, OperationTime, PowerManagement, Sounds, Streaming Source, TeleAudiology, UserControl). " +
              "So each of them is holding this information. You can find all of them in IBleHearingSystem.")]
        public ActiveProgramInformation ActiveProgramInformation { get; set; }

        [Obsolete("Use IBleHearingSystem.StreamingManager instead ")]
        public BondingServiceInformation BondingServiceInformation { get; set; }

        [Obsolete("Use IBleHearingSystem.AcousticAddressManager instead")]
        public AcousticInformation AcousticInformation { get; set; }

        public IBleDevice BleDevice { get; }
        public ISubscriptions Subscriptions { get; }
        public BondState BondState => BleDevice.BondState;
        /// <summary>
        /// Starts as Unknown. The constructor then sets it from the device's IsConnected flag,
        /// which makes it either ReadyForUse or Disconnected.
        /// </summary>
        public ConnectionState ConnectionState { get; private set; } = ConnectionState.Unknown;

        public bool IsSelected
        {
            get => _isSelected;
            // Only this assembly changes selection, through SelectAsync and UnselectAsync.
            internal set => SetPropertyValue(ref _isSelected, value);
        }

        public event EventHandler<ConnectionState> ConnectionStateChanged;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The status handler is attached before the initial state is computed, so later device
        /// changes are always seen. When no subscriptions are supplied, the default Subscriptions
        /// is built with NotificationReceived as its raw notification handler. An injected
        /// Subscriptions is not wired to NotificationReceived here. The tracker parameter shadows
        /// the field, which is why the assignment uses this.
        /// </summary>
        internal BleHearingAid(IBleDevice bleDevice, IBasicHearingAid basicHearingAid = null, ISubscriptions subscriptions = null, IBleTrackHelper _bleTrackHelper = null)
        {
            BleDevice = bleDevice;
            BleDevice.ConnectionStatusChanged += OnConnectionStatusChanged;
            UpdateConnectionState(bleDevice.IsConnected ? ConnectionStatus.Connected : ConnectionStatus.Disconnected);
            SetBasicHearingAidInformation(basicHearingAid);

            Subscriptions = subscriptions ?? new Subscriptions(BleDevice, NotificationReceived);
            // Falls back to the service locator when no tracker is injected.
            this._bleTrackHelper = _bleTrackHelper ?? BasicLocator.CurrentBasic.Resolve<IBleTrackHelper>();
        }

        /// <summary>
        /// Runs on the device's event. Exceptions are logged rather than rethrown so that a faulty
        /// handler cannot break the device's event dispatch.
        /// </summary>
        private void OnConnectionStatusChanged(object sender, ConnectionStatus e)
        {
            try
            {
                // On disconnect, subscriptions are cleaned up before the state changes. Handlers
                // reacting to Disconnected therefore see no stale subscriptions.
                if (e == ConnectionStatus.Disconnected)
                {
                    Subscriptions.CleanUp();
                }

                UpdateConnectionState(e);
                // Raised on every device status event, even when UpdateConnectionState found no
                // change and returned early.
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(ConnectionState)));
            }
            catch (Exception ex)
            {
                Log.Exception(ex, null, LogChannels.CrossPlatform, ToString());
            }
        }

        /// <summary>
        /// Maps the device status to a ConnectionState: for example, Connecting becomes
        /// Reconnecting and Connected becomes ReadyForUse. An unchanged state is a no-op. Unknown
        /// is stored and logged but never published through ConnectionStateChanged.
        /// </summary>
        private void UpdateConnectionState(ConnectionStatus connectionStatus)
        {
            ConnectionState newConnectionState;
            switch (connectionStatus)
            {
                case ConnectionStatus.Connected:
                    newConnectionState = ConnectionState.ReadyForUse;
                    break;
                case ConnectionStatus.Connecting:
                    newConnectionState = ConnectionState.Reconnecting;
                    break;
                case ConnectionStatus.Disconnected:
                    newConnectionState = ConnectionState.Disconnected;
                    break;
                default:
                    newConnectionState = ConnectionState.Unknown;
                    break;
            }

            if (ConnectionState == newConnectionState)
            {
                return;
            }

            ConnectionState = newConnectionState;
            Log.Message($"Connection State is {ConnectionState}.", ToString());

            if (ConnectionState == ConnectionState.Unknown)
            {
                return;
            }

            ConnectionStateChanged?.Invoke(this, ConnectionState);
        }

        /// <summary>
        /// IsSelected becomes true only when the device reports success. A failure, an exception or
        /// a cancellation (also caught here) returns false and leaves IsSelected unchanged.
        /// </summary>
        public async Task<bool> SelectAsync(CancellationToken cancellationToken)
        {
            try
            {
                Log.Message("Selecting.", ToString());
                if (!await BleDevice.SelectAsync(cancellationToken))
                {
                    return false;
                }

                IsSelected = true;
                return true;
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.CrossPlatform, ToString());
                return false;
            }
        }

        public async Task UnselectAsync(CancellationToken cancellationToken)
        {
            try
            {
                Log.Message("De-selecting.", ToString());
                // Cleared before the device call, so IsSelected stays false even if deselecting
                // the device fails or throws.
                IsSelected = false;
                await BleDevice.DeselectAsync(cancellationToken);
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.CrossPlatform, ToString());
            }
        }

        /// <summary>
        /// The caller's member name is captured automatically and passed through to the device. Any
        /// exception becomes false.
        /// </summary>
        public async Task<bool> WriteAsync(IBleCharacteristic characteristic, byte[] data, CancellationToken token,
            [CallerMemberName] string memberName = "")
        {
            try
            {
                return await BleDevice.WriteAsync(characteristic, data, token, memberName);
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.CrossPlatform, ToString());
                return false;
            }
        }

        public async Task<CharacteristicEventArgs> ReadAsync(IBleCharacteristic characteristic, CancellationToken token,
            [CallerMemberName] string memberName = "")
        {
            try
            {
                CharacteristicAccess.ReadResult result = await BleDevice.ReadAsync(characteristic, token, memberName);
                // Applies the read value to this object's attributes, the same way notifications
                // do, before returning it.
                AttributeSetter.SetAttribute(this, result.Id, characteristic, result.Data);
                return new CharacteristicEventArgs(BleDevice.Side, result.Id, result.Data);
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.CrossPlatform, ToString());
                // On failure the result carries Guid.Empty and an empty array, never null. Callers
                // detect failure by checking the Id or the data length.
                return new CharacteristicEventArgs(BleDevice.Side, Guid.Empty, new byte[] {});
            }
        }

        /// <summary>
        /// Delegates to Subscriptions, which later calls listeners from NotificationReceived
        /// through InvokeListeners. Any exception becomes false.
        /// </summary>
        public async Task<bool> SubscribeAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> listener, CancellationToken token,
            [CallerMemberName] string memberName = "")
        {
            try
            {
                return await Subscriptions.SubscribeAsync(characteristic, listener, token, memberName);
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.CrossPlatform, ToString());
                return false;
            }
        }

        public async Task<bool> UnsubscribeAsync(IBleCharacteristic characteristic, EventHandler<CharacteristicEventArgs> eventHandler, CancellationToken cancellationToken,
            [CallerMemberName] string memberName = "")
        {
            try
            {
                return await Subscriptions.UnsubscribeAsync(characteristic, eventHandler, cancellationToken, memberName);
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.CrossPlatform, ToString());
                return false;
            }
        }

        /// <summary>
        /// Log prefix with side, device address and ArcAddress. The address shows as EmptyAddress
        /// when the device or its address is null.
        /// </summary>
        public override string ToString()
        {
            return $"[BLE|HA|{Side}|{BleDevice?.Address ?? "EmptyAddress"}|{ArcAddress}]";
        }


        /// <summary>
        /// With a template, its Configuration, Side and ArcAddress are copied; otherwise a fresh
        /// Configuration is used. The Guid always comes from the device Id.
        /// </summary>
        private void SetBasicHearingAidInformation(IBasicHearingAid basicHearingAid)
        {
            if (basicHearingAid != null)
            {
                Configuration = basicHearingAid.Configuration;
                Side = basicHearingAid.Side;
                ArcAddress = basicHearingAid.ArcAddress;
            }
            else
            {
                Configuration = new Configuration();
            }


            Guid = BleDevice.Id;
            // The device's own side wins over the template's unless it reports Side.None.
            if (BleDevice.Side != Side.None)
            {
                Side = BleDevice.Side;
            }
        }

        /// <summary>
        /// Pipeline for raw notifications: resolve the characteristic, reject missing payloads,
        /// drop the notification if it must be ignored, update attributes, then notify listeners.
        /// </summary>
        private void NotificationReceived(object sender,
            CharacteristicUpdatedEventArgs args)
        {
            try
            {
                var pluginCharacteristic = args.Characteristic;
                var characteristic = CharacteristicsFinder.Find(args.Characteristic);

                // Null and empty payloads are reported to the tracker without awaiting and never
                // reach attributes or listeners.
                if (pluginCharacteristic.Value == null || pluginCharacteristic.Value.Length == 0)
                {
                    string message =
                        "Received " + (pluginCharacteristic.Value == null
                            ? "null"
                            : "empty") +
                        $" notification from [{characteristic.Description}]. ";
                    Log.Error(message, ToString());
                    _bleTrackHelper.TrackCharacteristicResult(BleDevice, nameof(NotificationReceived), message, characteristic).AsFireAndForget();
                    return;
                }

                if (IgnoreNotification(characteristic))
                {
                    Log.Message($"Ignore Notification from {characteristic.Description}: ({pluginCharacteristic.Value.Length}) {BitConverter.ToString(pluginCharacteristic.Value)} ID = {pluginCharacteristic.Id}", ToString());
                    return;
                }
                Log.Message($"Notification from {characteristic.Description}: ({pluginCharacteristic.Value.Length}) {BitConverter.ToString(pluginCharacteristic.Value)} ID = {pluginCharacteristic.Id}", ToString());

                // Attributes are updated before listeners run, so listeners observe the new
                // values.
                AttributeSetter.SetAttribute(this, args.Characteristic.Id, characteristic, args.Characteristic.Value);
                Subscriptions.InvokeListeners(new CharacteristicEventArgs(BleDevice.Side, pluginCharacteristic.Id, pluginCharacteristic.Value));
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.CrossPlatform, ToString());
                // The characteristic is passed as null here because the failure may have come from
                // resolving it.
                _bleTrackHelper.TrackCharacteristicResult(BleDevice, nameof(NotificationReceived), $"{exception}", null).AsFireAndForget();
            }
        }

        /// <summary>
        /// Returns true when the notification should be dropped. Characteristics are compared by
        /// reference. For example, in Reconnecting state a FapiResponse notification passes, while
        /// any other characteristic is ignored. In ReadyForUse nothing is ignored.
        /// </summary>
        private bool IgnoreNotification(IBleCharacteristic characteristic)
        {
            return ConnectionState != ConnectionState.ReadyForUse &&
                   characteristic != ControlResponse.Characteristic &&
                   characteristic != DataResponse.Characteristic &&
                   characteristic != FapiResponse.Characteristic;
        }

        /// <summary>
        /// Explicit interface members forward to the internal setters, so both paths log the
        /// change.
        /// </summary>
        void IBleHearingAidInternal.SetConfiguration(Configuration configuration)
        {
            SetConfiguration(configuration);
        }

        internal void SetConfiguration(Configuration configuration)
        {
            Configuration = configuration;
            Log.Message($"Configuration is set to {Configuration}.", ToString());
        }

        void IBleHearingAidInternal.SetSide(Side side)
        {
            SetSide(side);
        }

        internal void SetSide(Side side)
        {
            Side = side;
            Log.Message($"Side is set to {Side}.", ToString());
        }

        internal void SetArcAddress(byte arcAddress)
        {
            ArcAddress = arcAddress;
            Log.Message($"Arc Address is set to {ArcAddress}.", ToString());
        }

        /// <summary>
        /// Ignores null values and values equal to the current one, so a field can never be set
        /// back to null through this method. On a change it stores the value and raises
        /// PropertyChanged with the calling property's name.
        /// </summary>
        protected internal void SetPropertyValue<T>(ref T field, T value,
            [CallerMemberName] string propertyName = null)
        {
            if (value == null ||
                value.Equals(field))
            {
                return;
            }

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Does not start a reconnection itself. It returns true at once if already ReadyForUse;
        /// otherwise it waits 5000 ms and checks the state once, relying on device status events to
        /// have updated it. Cancelling during the wait throws instead of returning false.
        /// </summary>
        public async Task<bool> ReconnectAsync(CancellationToken cancellationToken)
        {
            if (ConnectionState == ConnectionState.ReadyForUse)
            {
                return true;
            }

            await Task.Delay(5000, cancellationToken);

            return ConnectionState == ConnectionState.ReadyForUse;
        }
    }
}
