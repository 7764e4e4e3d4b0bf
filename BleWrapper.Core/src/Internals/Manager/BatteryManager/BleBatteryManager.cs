/*
 * Keeps a cache for each side of a hearing system's battery level, low-battery beep interval and
 * power-on delay, and offers reads and writes over that cache. A read fills an empty cache entry
 * from the active program info manager and then serves the cached value. ActiveProgramInfoChanged
 * events decode fresh data and raise this class's change events only when a value differs. A write
 * skips the device when the cache already holds the target; otherwise it goes through the advanced
 * control protocol or, failing that, the FAPI protocol, and updates the cache on success. A
 * disconnect resets that side's entries, so the next read fetches them again.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Internals.Manager.BatteryManager;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;


namespace BleWrapper.Core.Internals.Manager.BatteryManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    /// <summary>
    /// A null battery level and an Unknown beep interval or delay mean that side has not been read
    /// since construction or since its last disconnect. The Initialize methods and the Write short
    /// cut both key off these markers.
    /// </summary>
    internal class BleBatteryManager : IBleBatteryManager
    {
        /// <summary>
        /// The active program info protocol turns a characteristic's id and data into the three
        /// cached values. The other two protocols send write commands to the device.
        /// </summary>
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        /// <summary>
        /// Null until first read or after a disconnect. GetBatteryLevel maps Left to the left field
        /// and every other side to the right one.
        /// </summary>
        private BatteryLevel _batteryStatusLeft;
        private BatteryLevel _batteryStatusRight;

        private IBleHearingSystemInternal HearingSystem { get; }

        public event EventHandler<BatteryLevelChangedArgs> BatteryLevelChanged;

        public event EventHandler<LowBatteryBeepIntervalChangedArgs> LowBatteryBeepIntervalChanged;

        public event EventHandler<PowerOnDelayChangedArgs> PowerOnDelayChanged;

        /// <summary>
        /// Unknown marks a value not yet read. InitializeLowBatteryBeepIntervalAsync checks for it,
        /// and SetLowBatteryBeepInterval skips its log and event for it.
        /// </summary>
        private BeepInterval _leftLowBatteryBeepInterval = BeepInterval.Unknown;
        private BeepInterval _rightLowBatteryBeepInterval = BeepInterval.Unknown;

        /// <summary>
        /// Hold Delay values per side; Unknown plays the same not-yet-read role as for the beep
        /// interval.
        /// </summary>
        private Delay _powerOnDelayChangedArgsLeft = Delay.Unknown;
        private Delay _powerOnDelayChangedArgsRight = Delay.Unknown;

        /// <summary>
        /// Each protocol argument left null is resolved from BasicLocator, so callers can pass
        /// substitutes. Subscribing to ActiveProgramInfoChanged here lets pushed updates reach the
        /// cache before any read. Connection handlers are attached only for the sides the system
        /// has.
        /// </summary>
        internal BleBatteryManager(IBleHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol = null, IAdvancedCommandProtocol advancedCommandProtocol = null, IFapiCommandProtocol fapiCommand = null)
        {
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _fapiCommandProtocol = fapiCommand ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();

            HearingSystem = hearingSystem;
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;

            if (HearingSystem.HasLeft())
            {
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }

            if (HearingSystem.HasRight())
            {
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }
        }

        public async ValueTask<BatteryLevel> GetBatteryLevelAsync(Side side, CancellationToken cancellationToken)
        {
            // Side.None is rejected up front because the private getters would otherwise map it to
            // the right side's cache.
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // Throws BleWrapperException when the cache is empty and the active program info
            // cannot be initialized. A cached level is returned without touching the device.
            await InitializeBatteryLevelAsync(cancellationToken, side);

            return GetBatteryLevel(side);
        }

        public async ValueTask<BeepInterval> GetLowBatteryBeepIntervalAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // Reads from the device only while the cached interval is Unknown.
            await InitializeLowBatteryBeepIntervalAsync(cancellationToken, side);

            return GetLowBatteryBeepInterval(side);
        }

        /// <summary>
        /// Returns false rather than throwing when the active program info version cannot carry a
        /// power-on delay, or when reading fails for any other reason (that failure is logged).
        /// Side.None still throws.
        /// </summary>
        public async ValueTask<bool> IsGettingPowerOnDelaySupported(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // The ActiveProgramInfoVersionDoesNotSupportException comes from decoding a delay out
            // of active program info whose version carries none. Once a delay is cached,
            // initialization returns at once, so the answer is true without a device round trip.
            try
            {
                await InitializePowerOnDelayAsync(cancellationToken, side);
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
                return false;
            }
            catch (Exception exception)
            {
                Log.Exception(exception, returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));

                return false;
            }

            return true;
        }

        public async ValueTask<Delay> GetPowerOnDelayAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // Unlike IsGettingPowerOnDelaySupported, this lets an unsupported version or a failed
            // initialization reach the caller as an exception.
            await InitializePowerOnDelayAsync(cancellationToken, side);

            return GetPowerOnDelay(side);
        }

        /// <summary>
        /// Left and Right write one side, and Both fans out over every hearing aid in the system.
        /// Any other value throws.
        /// </summary>
        public async Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteLowBatteryBeepIntervalAsync(Side.Left, beepInterval, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteLowBatteryBeepIntervalAsync(Side.Right, beepInterval, cancellationToken);
                case ReceiverSide.Both:
                    return await WriteLowBatteryBeepIntervalAsync(beepInterval, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, CancellationToken cancellationToken)
        {
            // Sides are written concurrently. Task.WhenAll rethrows a
            // DeviceDoesNotSupportOperationException from any side. Otherwise the result is true
            // only when every side returned true, and it is also true for a system with no hearing
            // aids, since All over an empty list is true. Reading Result does not block here
            // because every task has finished.
            var tasks = HearingSystem.HearingAids
                .Select(
                    async hearingAid =>
                    {
                        return await WriteLowBatteryBeepIntervalAsync(hearingAid.Side, beepInterval, cancellationToken);
                    })
                .ToList();
            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }

        private async Task<bool> WriteLowBatteryBeepIntervalAsync(Side side, BeepInterval beepInterval, CancellationToken cancellationToken)
        {
            // Comparing against the cache avoids a needless device write. If Left already caches
            // the requested interval, the call returns true at once. While the cache is Unknown,
            // any known target goes to the device.
            if (GetLowBatteryBeepInterval(side) == beepInterval)
            {
                Log.Message($"Low beep interval is already {beepInterval}.", extraTags: HearingSystem.ToString(side), returnChannel: LogChannels.Ble);
                return true;
            }

            try
            {
                Log.Message($"Write low beep interval to {beepInterval}.", returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));

                bool supported;
                // The advanced control protocol wins when both protocols are supported. Its check
                // is awaited, while the FAPI check is synchronous.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    supported = await _advancedCommandProtocol.WriteLowBatteryBeepIntervalAsync(beepInterval, HearingSystem, side, cancellationToken);
                }
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    supported = await _fapiCommandProtocol.WriteLowBatteryBeepIntervalAsync(beepInterval, HearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new DeviceDoesNotSupportOperationException();
                }

                // The cache is updated without raising LowBatteryBeepIntervalChanged, so a writer
                // gets no event for its own change. A false result leaves the cache as it was.
                if (supported)
                {
                    SetLowBatteryBeepInterval(side, beepInterval, false);
                }

                return supported;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception exception)
            {
                Log.Exception(exception, returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));

                return false;
            }
        }

        /// <summary>
        /// Same routing as the beep interval write: one side, all hearing aids, or an exception for
        /// any other receiver side.
        /// </summary>
        public async Task<bool> WritePowerOnDelayAsync(Delay powerOnDelay, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WritePowerOnDelayAsync(Side.Left, powerOnDelay, cancellationToken);
                case ReceiverSide.Right:
                    return await WritePowerOnDelayAsync(Side.Right, powerOnDelay, cancellationToken);
                case ReceiverSide.Both:
                    return await WritePowerOnDelayAsync(powerOnDelay, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WritePowerOnDelayAsync(Delay powerOnDelay, CancellationToken cancellationToken)
        {
            // Same concurrent fan-out and all-true rule as the beep interval write, including true
            // when there are no hearing aids.
            var tasks = HearingSystem.HearingAids
                .Select(
                    async hearingAid =>
                    {
                        return await WritePowerOnDelayAsync(hearingAid.Side, powerOnDelay, cancellationToken);
                    })
                .ToList();
            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }

        public async ValueTask<bool> IsRechargeableAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            bool isRechargeable;
            // The config file protocol takes priority and reads the configuration from the device.
            // Lion and Nimh count as rechargeable, and every other battery type as not.
            if (await HearingSystem.ProtocolsManagerInternal.SupportsConfigFileProtocol(side))
            {
                var configurationResult = await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);
                isRechargeable = (configurationResult.BatteryType == BatteryType.Lion || configurationResult.BatteryType == BatteryType.Nimh);
            }
            else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                // The FAPI path uses the configuration already held and asks the device only when
                // its battery type is Unknown.
                var configuration = HearingSystem.ConfigurationManagerInternal.GetConfiguration(side);
                if (configuration.BatteryType == BatteryType.Unknown)
                {
                    isRechargeable = await _fapiCommandProtocol.IsBatteryRechargeableAsync(side, HearingSystem, cancellationToken);
                }
                else
                {
                    isRechargeable = (configuration.BatteryType == BatteryType.Lion || configuration.BatteryType == BatteryType.Nimh);
                }
            }
            else
            {
                // With neither protocol the question cannot be answered, so this throws instead of
                // returning false.
                throw new DeviceDoesNotSupportOperationException();
            }

            Log.Message("Battery is " + (isRechargeable ? "" : "not") + " rechargeable.", returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));
            return isRechargeable;
        }

        /// <summary>
        /// Mirrors the beep interval write: the same cache short cut, protocol order, silent cache
        /// update on success and exception rules.
        /// </summary>
        private async Task<bool> WritePowerOnDelayAsync(Side side, Delay delay, CancellationToken cancellationToken)
        {
            if (GetPowerOnDelay(side) == delay)
            {
                Log.Message($"Power on delay is already {delay}.", extraTags: HearingSystem.ToString(side), returnChannel: LogChannels.Ble);
                return true;
            }

            try
            {
                Log.Message($"Write power on delay to {delay}.", returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));

                bool supported;
                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    supported = await _advancedCommandProtocol.WritePowerOnDelayAsync(delay, HearingSystem, side, cancellationToken);
                }
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    supported = await _fapiCommandProtocol.WritePowerOnDelayAsync(delay, HearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new DeviceDoesNotSupportOperationException();
                }

                if (supported)
                {
                    SetPowerOnDelay(side, delay, false);
                }

                return supported;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception exception)
            {
                Log.Exception(exception, returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));

                return false;
            }
        }

        /// <summary>
        /// Decodes the same characteristic payload three times. Each Update method catches its own
        /// errors, so failing to decode one value does not stop the others.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            UpdateBatteryLevel(args, side);
            UpdateLowBatteryBeepInterval(args, side);
            UpdatePowerOnDelay(args, side);
        }

        private void UpdatePowerOnDelay(CharacteristicEventArgs args, Side side)
        {
            // Active program info whose version has no power-on delay is expected here and is
            // ignored without logging. Any other failure is logged.
            try
            {
                var current = GetPowerOnDelay(side);
                var updated = _activeProgramInfoProtocol.ToPowerOnDelay(args.Id, args.Data);
                // Only a differing value is stored and announced, so a repeated payload raises no
                // event.
                if (current != updated)
                {
                    Log.Message($"Power on delay changed from {current} to {updated}.", extraTags: HearingSystem.ToString(side), returnChannel: LogChannels.Ble);

                    SetPowerOnDelay(side, updated, true);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
            }
            catch (Exception exception)
            {
                Log.Exception(exception, returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));
            }
        }

        private void UpdateLowBatteryBeepInterval(CharacteristicEventArgs args, Side side)
        {
            try
            {
                var current = GetLowBatteryBeepInterval(side);

                // Unlike the power-on delay, any decoding failure here is logged, including an
                // unsupported version.
                var updated = _activeProgramInfoProtocol.ToLowBatteryInterval(args.Id, args.Data);
                if (current != updated)
                {
                    Log.Message($"Low battery beep interval changed from {current} to {updated}.", extraTags: HearingSystem.ToString(side), returnChannel: LogChannels.Ble);

                    SetLowBatteryBeepInterval(side, updated, true);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception, returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));
            }
        }

        private void UpdateBatteryLevel(CharacteristicEventArgs args, Side side)
        {
            try
            {
                var current = GetBatteryLevel(side);

                var updated = _activeProgramInfoProtocol.ToBatteryLevel(args.Id, args.Data);
                // A null cache counts as a change, so the first pushed level after construction or
                // a disconnect always raises BatteryLevelChanged. Only Percentage is compared, so
                // a payload with the same percentage leaves the cached object in place.
                if (current == null || current.Percentage != updated.Percentage)
                {
                    Log.Message($"Battery state changed from {(current == null ? "null" : current.Percentage.ToString())} to {updated.Percentage}.",
                        returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));

                    SetBatteryLevel(side, updated, true);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception, returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Public callers reject Side.None before reaching here. Otherwise it would read the right
        /// field.
        /// </summary>
        internal BatteryLevel GetBatteryLevel(Side side) => side == Side.Left ? _batteryStatusLeft : _batteryStatusRight;

        /// <summary>
        /// notify is true only for pushed updates. Initialization and successful writes pass false.
        /// </summary>
        internal void SetBatteryLevel(Side side, BatteryLevel value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _batteryStatusLeft = value;
                    break;
                case Side.Right:
                    _batteryStatusRight = value;
                    break;
            }

            // Null is how a disconnect clears the cache. It is neither logged nor announced.
            if (value == null)
            {
                return;
            }

            Log.Message($"{side} Battery Level is set to {value.Percentage} %.",
                returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));

            if (notify)
            {
                BatteryLevelChanged?.Invoke(this, new BatteryLevelChangedArgs(side, value.Percentage));
            }
        }

        internal BeepInterval GetLowBatteryBeepInterval(Side side) => side == Side.Left ? _leftLowBatteryBeepInterval : _rightLowBatteryBeepInterval;

        internal void SetLowBatteryBeepInterval(Side side, BeepInterval value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _leftLowBatteryBeepInterval = value;
                    break;
                case Side.Right:
                    _rightLowBatteryBeepInterval = value;
                    break;
            }

            // Unknown clears the entry on disconnect or stores an undecodable value. Either way it
            // is not announced.
            if (value == BeepInterval.Unknown)
            {
                return;
            }

            Log.Message($"{side} low battery beep interval is set to {value} %.",
                returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));

            if (notify)
            {
                LowBatteryBeepIntervalChanged?.Invoke(this, new LowBatteryBeepIntervalChangedArgs(side, value));
            }
        }

        internal Delay GetPowerOnDelay(Side side) => side == Side.Left ? _powerOnDelayChangedArgsLeft : _powerOnDelayChangedArgsRight;

        internal void SetPowerOnDelay(Side side, Delay value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _powerOnDelayChangedArgsLeft = value;
                    break;
                case Side.Right:
                    _powerOnDelayChangedArgsRight = value;
                    break;
            }

            // As with the beep interval, an Unknown delay is stored silently, so the next read
            // tries the device again.
            if (value == Delay.Unknown)
            {
                return;
            }

            Log.Message($"{side} power on delay is set to {value}.",
                returnChannel: LogChannels.Ble, extraTags: HearingSystem.ToString(side));

            if (notify)
            {
                PowerOnDelayChanged?.Invoke(this, new PowerOnDelayChangedArgs(side, value));
            }
        }

        private void OnConnectionStateChangedRight(object sender, ConnectionState e) => OnConnectionStateChanged(Side.Right, e);

        private void OnConnectionStateChangedLeft(object sender, ConnectionState e) => OnConnectionStateChanged(Side.Left, e);

        /// <summary>
        /// Only Disconnected resets the cache; other states keep the cached values. Resetting
        /// without notification means subscribers see no event for the loss, and the next Get call
        /// fetches again through the Initialize methods.
        /// </summary>
        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            SetBatteryLevel(side, null, false);
            SetPowerOnDelay(side, Delay.Unknown, false);
            SetLowBatteryBeepInterval(side, BeepInterval.Unknown, false);
        }

        private async Task InitializeBatteryLevelAsync(CancellationToken cancellationToken, Side side)
        {
            // A cached non-null level short-cuts the read, so a device round trip happens only
            // after construction or a disconnect.
            if (GetBatteryLevel(side) != null)
            {
                return;
            }

            // Passes this manager to InitializeAsync. A false result means no active program info
            // is available and becomes a BleWrapperException for the caller.
            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            var activeProgramInfo = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            // Stored without notification, since the caller receives the value directly.
            SetBatteryLevel(side, _activeProgramInfoProtocol.ToBatteryLevel(activeProgramInfo.Id, activeProgramInfo.Data), false);
        }

        private async Task InitializePowerOnDelayAsync(CancellationToken cancellationToken, Side side)
        {
            // Any ActiveProgramInfoVersionDoesNotSupportException raised below reaches
            // GetPowerOnDelayAsync callers unchanged. IsGettingPowerOnDelaySupported turns it into
            // false.
            if (GetPowerOnDelay(side) != Delay.Unknown)
            {
                return;
            }

            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            var activeProgramInfo = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            SetPowerOnDelay(side, _activeProgramInfoProtocol.ToPowerOnDelay(activeProgramInfo.Id, activeProgramInfo.Data), false);
        }

        private async Task InitializeLowBatteryBeepIntervalAsync(CancellationToken cancellationToken, Side side)
        {
            // Same pattern keyed on Unknown. If the decoded interval is itself Unknown, the cache
            // stays Unknown, so every later call reads again.
            if (GetLowBatteryBeepInterval(side) != BeepInterval.Unknown)
            {
                return;
            }

            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            var activeProgramInfo = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            SetLowBatteryBeepInterval(side, _activeProgramInfoProtocol.ToLowBatteryInterval(activeProgramInfo.Id, activeProgramInfo.Data), false);
        }
    }
}
