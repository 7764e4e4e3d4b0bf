/*
 * Tracks the streaming source and streaming volume of each side (left and right) of a hearing
 * system, and raises events when they change. The source is derived from active program info
 * through `_activeProgramInfoProtocol.ToStreamingSource`, either lazily on the first
 * `GetStreamingSourceAsync` call for a side or whenever `ActiveProgramInfoChanged` fires. When a
 * side moves from a non-OBLE source to an OBLE stream, the manager subscribes to that side's
 * `ObleVolume` characteristic and reads the current volume; moving back unsubscribes. Writes of
 * device state and volume are routed per side, and `Both` runs one write per hearing aid in
 * parallel. A disconnect clears that side's cached source, volume, initialization flag and
 * subscription flag, so the next read initializes the side again.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.GattServices.HiService;
using BleWrapper.Core.Models;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Exceptions;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities.Volume;
using Foundation.Core.Models;

namespace BleWrapper.Core.Internals.Manager.StreamingManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    /// <summary>
    /// Per-side state is kept in separate left and right fields, which are reached only through the
    /// Get/Set helpers at the end of the class.
    /// </summary>
    internal class BleStreamingManager : IBleStreamingManager
    {
        /// <summary>
        /// Command protocols for streaming-device writes: advanced control is tried first for each
        /// side, then FAPI.
        /// </summary>
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        /// <summary>
        /// `NotSet` is both the starting value and the value a disconnect restores; `IsObleStream`
        /// treats it as no OBLE stream.
        /// </summary>
        internal StreamingSource LeftStreamingSource = StreamingSource.NotSet;
        internal StreamingSource RightStreamingSource = StreamingSource.NotSet;

        /// <summary>
        /// Null until a volume is read, written or reported for the side, and set back to null on
        /// disconnect.
        /// </summary>
        private StreamingVolume _leftStreamingVolume;
        private StreamingVolume _rightStreamingVolume;

        /// <summary>
        /// Set by the first successful `GetStreamingSourceAsync` call for a side, so that later
        /// calls return the cached source without device traffic.
        /// </summary>
        private bool _isInitializedLeft;
        private bool _isInitializedRight;

        /// <summary>
        /// True while `OnObleVolumeChange` is registered on that side's `ObleVolume`
        /// characteristic; this decides whether a source transition subscribes or unsubscribes.
        /// </summary>
        private bool _isSubscribedLeft;
        private bool _isSubscribedRight;

        public event EventHandler<StreamingSourceChangedArgs> StreamingSourceChanged;
        public event EventHandler<StreamingVolumeChangedArgs> StreamingVolumeChanged;
        /// <summary>
        /// Re-raises `BondingTableManager.BondedAccessoriesChanged` with the same arguments.
        /// </summary>
        public event EventHandler<BondedAccessoriesChangeArgs> StreamingDeviceAvailabilityChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        public IStreamingSourceParser StreamingSourceParser { get; }

        /// <summary>
        /// Any protocol that is not passed in is resolved from `BasicLocator`. Connection handlers
        /// are attached only for the sides the hearing system has when the constructor runs.
        /// </summary>
        internal BleStreamingManager(IBleHearingSystemInternal hearingSystem, IStreamingSourceParser streamingSourceParser, 
            IActiveProgramInfoProtocol activeProgramInfoProtocol = default, IAdvancedCommandProtocol advancedCommandProtocol = default, IFapiCommandProtocol fapiCommandProtocol = default)
        {
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            HearingSystem = hearingSystem;
            StreamingSourceParser = streamingSourceParser;
            // Program info notifications drive live source changes through
            // `OnActiveProgramInfoChanged`, including for sides that `GetStreamingSourceAsync` has
            // not yet initialized.
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            if (HearingSystem.HasLeft())
            {
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }

            if (HearingSystem.HasRight())
            {
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }
            HearingSystem.BondingTableManager.BondedAccessoriesChanged += OnBondedAccessoriesChanged;
        }

        private void OnBondedAccessoriesChanged(object sender, BondedAccessoriesChangeArgs e)
        {
            StreamingDeviceAvailabilityChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Delegates to the bonding table manager; the result is not cached here.
        /// </summary>
        public async ValueTask<BondedAccessories> GetAvailableStreamingDevicesAsync(Side side, CancellationToken cancellationToken)
        {
            return await HearingSystem.BondingTableManager.GetBondedAccessoriesAsync(side, cancellationToken);
        }

        /// <summary>
        /// On the first call for a side, initializes program info, derives the source, and treats
        /// the source as a transition from `NotSet`. Example: the device reports Music, so
        /// `HasObleStreamingStartedAsync(NotSet, Music)` subscribes to volume updates and returns
        /// true, and the volume is read and published.
        /// </summary>
        public async ValueTask<StreamingSource> GetStreamingSourceAsync(Side side, CancellationToken cancellationToken)
        {
            if (GetInitialized(side))
            {
                return GetStreamingSource(side);
            }

            // A failed initialization throws and leaves the side uninitialized, so the next call
            // tries again.
            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            // The flag is set before the platform lookup and the source derivation, so if either
            // throws, later calls return the cached source without initializing again.
            SetInitialized(side, true);
            var args = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            var platform = await HearingSystem.PlatformManager.GetPlatformAsync(side);
            // `notify` is false, so the initial value is not reported through
            // `StreamingSourceChanged`.
            SetStreamingSource(side, _activeProgramInfoProtocol.ToStreamingSource(args.Id, args.Data, platform, StreamingSourceParser), false);

            // A non-OBLE first source returns here without reading the volume.
            if (!await HasObleStreamingStartedAsync(StreamingSource.NotSet, GetStreamingSource(side), side))
            {
                return GetStreamingSource(side);
            }

            var volumeArgs = await HearingSystem.GetHearingAidInternal(side).ReadAsync(ObleVolume.Characteristic, default, "GetStreamingSourceAsync");
            // Unlike the source, the first volume value is published to `StreamingVolumeChanged`
            // subscribers.
            SetStreamingVolume(side, ToStreamingVolume(volumeArgs.Data), true);
            return GetStreamingSource(side);
        }

        /// <summary>
        /// The two checks together accept exactly the eight sources that `IsObleStream` treats as
        /// OBLE. Both calls go through `GetStreamingSourceAsync`, so they may initialize the side.
        /// </summary>
        public async ValueTask<StreamingVolume> GetStreamingVolumeAsync(Side side, CancellationToken cancellationToken)
        {
            if (!await IsTvBoxStreamingAsync(side, cancellationToken) && !await IsPhoneClipStreamingAsync(side, cancellationToken))
            {
                throw new BleWrapperException("Do not read streaming volume when there is no oble stream");
            }

            return GetStreamingVolume(side);
        }

        /// <summary>
        /// True for the three TV box sources.
        /// </summary>
        public async ValueTask<bool> IsTvBoxStreamingAsync(Side side, CancellationToken cancellationToken)
        {
            var streamingSource = await GetStreamingSourceAsync(side, cancellationToken);
            switch (streamingSource)
            {
                case StreamingSource.TvBoxExternal:
                case StreamingSource.TvBoxIntern:
                case StreamingSource.TvBoxUnknown:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// True for the five remaining OBLE sources. Together with the TV box set, these match the
        /// true branch of `IsObleStream`.
        /// </summary>
        public async ValueTask<bool> IsPhoneClipStreamingAsync(Side side, CancellationToken cancellationToken)
        {
            var streamingSource = await GetStreamingSourceAsync(side, cancellationToken);
            switch (streamingSource)
            {
                case StreamingSource.PhoneCall:
                case StreamingSource.Music:
                case StreamingSource.VideoCall:
                case StreamingSource.TwoDevices:
                case StreamingSource.OtherStream:
                    return true;

                default:
                    return false;
            }
        }

        /// <summary>
        /// Maps the receiver side onto one side or onto all hearing aids. Any other `ReceiverSide`
        /// value throws `InvalidReceiverSideException`.
        /// </summary>
        public async Task<bool> WriteStreamingDeviceStateAsync(StreamingDevice streamingDevice, State state, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteStreamingDeviceStateInternalAsync(streamingDevice, state, Side.Left, cancellationToken);

                case ReceiverSide.Right:
                    return await WriteStreamingDeviceStateInternalAsync(streamingDevice, state, Side.Right, cancellationToken);

                case ReceiverSide.Both:
                    return await WriteStreamingDeviceStateAsync(streamingDevice, state, cancellationToken);

                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <summary>
        /// Starts one write per hearing aid before awaiting any of them. The result is true only if
        /// every write returned true, and it is also true when `HearingAids` is empty. If a write
        /// throws, `Task.WhenAll` rethrows, so no result is returned.
        /// </summary>
        public async Task<bool> WriteStreamingDeviceStateAsync(StreamingDevice streamingDevice, State state, CancellationToken cancellationToken)
        {
            var tasks = HearingSystem.HearingAids.Select(x => WriteStreamingDeviceStateInternalAsync(streamingDevice, state, x.Side, cancellationToken)).ToArray();

            await Task.WhenAll(tasks);
            return tasks.All(x => x.Result);
        }

        /// <summary>
        /// Logs the request, then dispatches on the device type; an unknown `StreamingDevice`
        /// throws `ArgumentOutOfRangeException`.
        /// </summary>
        private async Task<bool> WriteStreamingDeviceStateInternalAsync(StreamingDevice streamingDevice, State state, Side side, CancellationToken cancellationToken)
        {
            Log.Message($"Setting streaming device {streamingDevice} to {state}", HearingSystem.ToString(side));

            switch (streamingDevice)
            {
                case StreamingDevice.TvBox:
                    return await StartStopStreamingTvBoxAsync(side, state, cancellationToken);

                case StreamingDevice.PhoneClip:
                    return await EnableDisablePhoneClipAsync(side, state, cancellationToken);

                default:
                    throw new ArgumentOutOfRangeException(nameof(streamingDevice), streamingDevice, null);
            }
        }

        /// <summary>
        /// The advanced control check is awaited, but the FAPI check is synchronous. A side that
        /// supports neither protocol throws `DeviceDoesNotSupportOperationException`.
        /// </summary>
        private async Task<bool> StartStopStreamingTvBoxAsync(Side side, State state, CancellationToken cancellationToken)
        {
            if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
            {
                return await _advancedCommandProtocol.StartStopTvBoxAsync(state, HearingSystem, side, cancellationToken);
            }

            if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                return await _fapiCommandProtocol.StartStopTvBoxAsync(state, HearingSystem, side, cancellationToken);
            }

            throw new DeviceDoesNotSupportOperationException();
        }

        /// <summary>
        /// Same protocol selection as `StartStopStreamingTvBoxAsync`, but for the phone clip
        /// command.
        /// </summary>
        private async Task<bool> EnableDisablePhoneClipAsync(Side side, State state, CancellationToken cancellationToken)
        {
            if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
            {
                return await _advancedCommandProtocol.StartStopPhoneClipAsync(state, HearingSystem, side, cancellationToken);
            }

            if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                return await _fapiCommandProtocol.StartStopPhoneClipAsync(state, HearingSystem, side, cancellationToken);
            }

            throw new DeviceDoesNotSupportOperationException();
        }

        /// <summary>
        /// Same routing as the device-state overload; `Both` runs the writes in parallel and
        /// returns true only if every side succeeded.
        /// </summary>
        public async Task<bool> WriteStreamingVolumeAsync(StreamingVolume streamingVolume, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteStreamingVolumeAsync(Side.Left, streamingVolume, cancellationToken);

                case ReceiverSide.Right:
                    return await WriteStreamingVolumeAsync(Side.Right, streamingVolume, cancellationToken);

                case ReceiverSide.Both:
                    return await WriteStreamingVolumeAsync(streamingVolume, cancellationToken);

                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <summary>
        /// Every hearing aid is written in parallel, and all results must be true; an empty
        /// `HearingAids` collection yields true.
        /// </summary>
        public async Task<bool> WriteStreamingVolumeAsync(StreamingVolume streamingVolume, CancellationToken cancellationToken)
        {
            var tasks = HearingSystem.HearingAids.Select(hearingAid => WriteStreamingVolumeAsync(hearingAid.Side, streamingVolume, cancellationToken)).ToList();

            await Task.WhenAll(tasks);
            return tasks.All(x => x.Result);
        }

        /// <summary>
        /// Returns the same constant for every side and completes synchronously, without device
        /// traffic.
        /// </summary>
        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
        {
            return new ValueTask<int>(StreamingVolumeConverter.MaxSteps);
        }

        /// <summary>
        /// Writes two bytes to `ObleVolume` only when the position differs from the cached one. The
        /// cache is updated without notification, so only device reports and reads raise
        /// `StreamingVolumeChanged`.
        /// </summary>
        private async Task<bool> WriteStreamingVolumeAsync(Side side, StreamingVolume streamingVolume, CancellationToken cancellationToken)
        {
            Log.Message($"Write streaming volume to {streamingVolume.Percentage} %.", HearingSystem.ToString(side));
            var hearingAid = HearingSystem.GetHearingAidInternal(side);

            var newValue = streamingVolume;
            var currentValue = GetStreamingVolume(side);

            // A null cache, such as before the first read or after a disconnect, always forces a
            // device write.
            if (currentValue == null || currentValue.Position != newValue.Position)
            {
                // Position 0 is sent as two zero bytes; any other position p is sent as `[p - 1,
                // 1]`, so position 5 becomes `[4, 1]`. The `(byte)` cast keeps only the low 8 bits
                // of `p - 1`.
                byte[] data = newValue.Position == 0 ? new byte[2] : new byte[2] { (byte)(newValue.Position - 1), 1 };

                // On a failed write, the method returns false and the cached volume is left
                // unchanged.
                if (!await hearingAid.WriteAsync(ObleVolume.Characteristic, data, cancellationToken, nameof(WriteStreamingVolumeAsync)))
                {
                    return false;
                }

                SetStreamingVolume(side, newValue, false);
                return true;
            }

            // The position already matches, so only the cached instance is replaced, without
            // writing to the device.
            SetStreamingVolume(side, newValue, false);
            return true;
        }

        /// <summary>
        /// Handles program info notifications for either side. Because the handler is async void,
        /// the try/catch keeps exceptions, such as an unknown source from `IsObleStream` or a
        /// failed volume read, from leaving the handler; they are logged instead.
        /// </summary>
        private async void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var previousValue = GetStreamingSource(side);

                var platform = await HearingSystem.PlatformManager.GetPlatformAsync(side);
                var currentValue = _activeProgramInfoProtocol.ToStreamingSource(args.Id, args.Data, platform, StreamingSourceParser);

                // An unchanged source causes no logging, subscription change or event.
                if (previousValue == currentValue)
                {
                    return;
                }

                Log.Message($"Streaming Source changed from {previousValue} to {currentValue}.", HearingSystem.ToString(side));

                // Computed before the source is stored, so subscribing or unsubscribing finishes
                // before `StreamingSourceChanged` subscribers run. If this call throws, the cached
                // source keeps its previous value.
                var obleStreamingStarted = await HasObleStreamingStartedAsync(previousValue, currentValue, side);
                SetStreamingSource(side, currentValue, true);

                if (!obleStreamingStarted)
                {
                    return;
                }

                // Volume is read only on a non-OBLE to OBLE transition; switching from one OBLE
                // source to another, for example Music to PhoneCall, reads nothing.
                var volumeArgs = await HearingSystem.GetHearingAidInternal(side).ReadAsync(ObleVolume.Characteristic, default, nameof(OnActiveProgramInfoChanged));
                SetStreamingVolume(side, ToStreamingVolume(volumeArgs.Data), true);
            }
            catch (Exception e)
            {
                Log.Exception(e, side: HearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Returns true only for a non-OBLE to OBLE change. Telecoil to Music subscribes if not
        /// already subscribed and returns true. Music to NoStream unsubscribes if subscribed and
        /// returns false. Music to TvBoxIntern does neither. The result does not depend on whether
        /// the subscription succeeded. Each call gets its own 30-second timeout, independent of any
        /// caller token.
        /// </summary>
        private async Task<bool> HasObleStreamingStartedAsync(StreamingSource previousValue, StreamingSource currentValue, Side side)
        {
            var obleStreamingStarted = !IsObleStream(previousValue) && (IsObleStream(currentValue));
            if (!IsSubscribedToVolumeChanges(side) && obleStreamingStarted)
            {
                await StartStreamingVolumeUpdatesAsync(side, new CancellationTokenSource(30000).Token);
            }

            var obleStreamingStopped = IsObleStream(previousValue) && !IsObleStream(currentValue);
            if (IsSubscribedToVolumeChanges(side) && obleStreamingStopped)
            {
                await StopStreamingVolumeUpdatesAsync(side, new CancellationTokenSource(30000).Token);
            }
            return obleStreamingStarted;
        }

        /// <summary>
        /// `NotSet` counts as no OBLE stream, so a first reading or a post-disconnect reading of an
        /// OBLE source counts as a start. Values not listed throw `ArgumentOutOfRangeException`.
        /// </summary>
        private bool IsObleStream(StreamingSource streamingSource)
        {
            switch (streamingSource)
            {
                case StreamingSource.NoStream:
                case StreamingSource.Telecoil:
                case StreamingSource.Manually:
                case StreamingSource.Standby:
                case StreamingSource.NotSet:
                    return false;

                case StreamingSource.Music:
                case StreamingSource.TvBoxExternal:
                case StreamingSource.TvBoxIntern:
                case StreamingSource.PhoneCall:
                case StreamingSource.VideoCall:
                case StreamingSource.TwoDevices:
                case StreamingSource.TvBoxUnknown:
                case StreamingSource.OtherStream:
                    return true;

                default:
                    throw new ArgumentOutOfRangeException(nameof(streamingSource), $"Unknown streaming source: {streamingSource}");
            }
        }

        /// <summary>
        /// The flag records the subscription result, so a failed subscription leaves the side
        /// unsubscribed, and the next start transition tries again.
        /// </summary>
        private async Task StartStreamingVolumeUpdatesAsync(Side side, CancellationToken cancellationToken)
        {
            var hearingAid = HearingSystem.GetHearingAidInternal(side);
            Log.Message("Starting streaming volume updates.", hearingAid.ToString());

            var success = await hearingAid.SubscribeAsync(ObleVolume.Characteristic, OnObleVolumeChange, cancellationToken, nameof(StartStreamingVolumeUpdatesAsync));
            SetSubscribedToVolumeChanges(side, success);
            Log.Message(success ? "Started streaming volume updates." : "Failed to start streaming volume updates.", hearingAid.ToString());
        }

        /// <summary>
        /// The flag is set to the inverse of the result, so a failed unsubscription leaves the side
        /// marked as subscribed, and the next stop transition tries again.
        /// </summary>
        private async Task StopStreamingVolumeUpdatesAsync(Side side, CancellationToken cancellationToken)
        {
            var hearingAid = HearingSystem.GetHearingAidInternal(side);
            Log.Message("Stopping streaming volume updates.", hearingAid.ToString());

            var success = await hearingAid.UnsubscribeAsync(ObleVolume.Characteristic, OnObleVolumeChange, cancellationToken, nameof(StopStreamingVolumeUpdatesAsync));
            SetSubscribedToVolumeChanges(side, !success);
            Log.Message(success ? "Stopped streaming volume updates." : "Failed to stop streaming volume updates.", hearingAid.ToString());
        }

        /// <summary>
        /// Publishes device-reported volume only when it is the first value or its `Percentage`
        /// differs from the cached one. A malformed payload throws in `ToStreamingVolume` and is
        /// logged, leaving the cache untouched.
        /// </summary>
        private void OnObleVolumeChange(object sender, CharacteristicEventArgs eventArgs)
        {
            var side = eventArgs.Side;
            try
            {
                var previousValue = GetStreamingVolume(side);
                var currentValue = ToStreamingVolume(eventArgs.Data);

                if (previousValue == null || previousValue.Percentage != currentValue.Percentage)
                {
                    Log.Message($"Streaming Volume changed from {(previousValue == null ? "null" : previousValue.Percentage.ToString())} % to {currentValue.Percentage} %.",
                        HearingSystem.ToString(side));

                    SetStreamingVolume(side, currentValue, true);
                }
            }
            catch (Exception e)
            {
                Log.Exception(e, side: HearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Accepts exactly two bytes and throws `ArgumentException` for any other length. The first
        /// byte is passed as the position, and whether the second byte equals zero is passed as the
        /// second argument of `StreamingVolume.FromPosition`.
        /// </summary>
        private StreamingVolume ToStreamingVolume(byte[] data)
        {
            if (data.Length != 2)
            {
                throw new ArgumentException($"Length of oble volume is: {data.Length}");
            }

            return StreamingVolume.FromPosition(data[0], data[1] == 0);
        }

        /// <summary>
        /// Getters throw `InvalidSideException` for any side other than Left or Right.
        /// </summary>
        internal StreamingVolume GetStreamingVolume(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    return _leftStreamingVolume;

                case Side.Right:
                    return _rightStreamingVolume;

                default:
                    throw new InvalidSideException(side);
            }
        }

        /// <summary>
        /// Stores the value, then raises `StreamingVolumeChanged` only for a non-null value with
        /// `notify` set and at least one subscriber. Each subscriber's target is logged before the
        /// single invocation.
        /// </summary>
        internal void SetStreamingVolume(Side side, StreamingVolume value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _leftStreamingVolume = value;
                    break;

                case Side.Right:
                    _rightStreamingVolume = value;
                    break;
            }

            // Null is never published, so the reset on disconnect raises no volume event.
            if (value == null || !notify || StreamingVolumeChanged == null)
            {
                return;
            }

            foreach (var @delegate in StreamingVolumeChanged.GetInvocationList())
            {
                Log.Message($"Invoking {@delegate.Target} with {side} Side and value {value.Percentage} %.", HearingSystem.ToString(side));
            }

            StreamingVolumeChanged?.Invoke(this, new StreamingVolumeChangedArgs(side, value));
        }

        internal StreamingSource GetStreamingSource(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    return LeftStreamingSource;

                case Side.Right:
                    return RightStreamingSource;

                default:
                    throw new InvalidSideException(side);
            }
        }

        /// <summary>
        /// `NotSet` is stored but neither logged nor published, even when `notify` is true, so a
        /// disconnect raises no `StreamingSourceChanged`. Other values are always logged and are
        /// published only when `notify` is set.
        /// </summary>
        internal void SetStreamingSource(Side side, StreamingSource value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    LeftStreamingSource = value;
                    break;

                case Side.Right:
                    RightStreamingSource = value;
                    break;
            }

            if (value == StreamingSource.NotSet)
            {
                return;
            }

            Log.Message($"{side} Streaming Source is set to {value}.", HearingSystem.ToString(side));

            if (!notify)
            {
                return;
            }

            if (StreamingSourceChanged == null)
            {
                return;
            }

            foreach (var @delegate in StreamingSourceChanged.GetInvocationList())
            {
                Log.Message($"Invoking {@delegate.Target} with {side} Side and value {value}", HearingSystem.ToString(side));
            }

            StreamingSourceChanged?.Invoke(this, new StreamingSourceChangedArgs(side, value));
        }

        private void OnConnectionStateChangedRight(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Right, e);
        }

        private void OnConnectionStateChangedLeft(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Left, e);
        }

        /// <summary>
        /// Only `Disconnected` causes a reset; other states are ignored. Clearing the
        /// initialization flag makes the next `GetStreamingSourceAsync` initialize the side again.
        /// </summary>
        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            SetStreamingSource(side, StreamingSource.NotSet, true);
            SetStreamingVolume(side, null, false);
            SetInitialized(side, false);

            // The flag is cleared without calling `UnsubscribeAsync`, so the next OBLE start on
            // this side subscribes again.
            SetSubscribedToVolumeChanges(side, false);
        }

        /// <summary>
        /// Read by `GetStreamingSourceAsync` to decide whether the cached source can be returned.
        /// </summary>
        internal bool GetInitialized(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    return _isInitializedLeft;

                case Side.Right:
                    return _isInitializedRight;

                default:
                    throw new InvalidSideException(side);
            }
        }

        internal void SetInitialized(Side side, bool value)
        {
            switch (side)
            {
                case Side.Left:
                    _isInitializedLeft = value;
                    break;

                case Side.Right:
                    _isInitializedRight = value;
                    break;
            }
        }

        /// <summary>
        /// Consulted by `HasObleStreamingStartedAsync` before subscribing or unsubscribing.
        /// </summary>
        internal bool IsSubscribedToVolumeChanges(Side side)
        {
            switch (side)
            {
                case Side.Left:
                    return _isSubscribedLeft;

                case Side.Right:
                    return _isSubscribedRight;

                default:
                    throw new InvalidSideException(side);
            }
        }

        /// <summary>
        /// Written after each subscribe or unsubscribe attempt and cleared on disconnect.
        /// </summary>
        internal void SetSubscribedToVolumeChanges(Side side, bool value)
        {
            switch (side)
            {
                case Side.Left:
                    _isSubscribedLeft = value;
                    break;

                case Side.Right:
                    _isSubscribedRight = value;
                    break;
            }
        }
    }
}
