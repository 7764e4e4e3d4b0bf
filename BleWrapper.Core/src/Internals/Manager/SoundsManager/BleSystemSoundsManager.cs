/*
 * Keeps a per-ear cache of hearing-aid system sound settings, seven indicator states plus
 * loudness, and offers commands that play sounds and change sound activation or loudness.
 * GetSystemSoundsAsync fills the cache lazily through InitializeAsync. InitializeAsync takes the
 * side's current program info Id and Data from the active program info manager and decodes them
 * with the active program info protocol. Later ActiveProgramInfoChanged notifications decode again
 * and raise a per-setting event for each value that differs or was Unknown. A Disconnected state
 * resets that side to Unknown and clears its initialized flag. Writes use the advanced command
 * protocol, with FAPI as a loudness-only fallback.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Manager.SoundsManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    /// <summary>
    /// Each per-side field pair is read by a Get method and written by a Set method. The Get method
    /// returns the Left field for Side.Left and the Right field for any other side. The Set method
    /// stores nothing for sides other than Left and Right.
    /// </summary>
    internal class BleSystemSoundsManager : IBleSystemSoundsManager
    {
        #region Private Properties

        /// <summary>
        /// Used only for loudness writes, as the fallback when the side does not support the
        /// advanced control protocol.
        /// </summary>
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        /// <summary>
        /// Carries every play, activation and loudness write when SupportsAdvancedControlProtocol
        /// reports true for the side.
        /// </summary>
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        /// <summary>
        /// Turns an active program info Id and Data pair into a SystemSounds value, both at
        /// initialization and on each ActiveProgramInfoChanged notification.
        /// </summary>
        private readonly IActiveProgramInfoProtocol _activeActiveProgramInfoProtocol;

        /// <summary>
        /// Indicator cache, one field per ear. These fields hold the enum's default value until
        /// InitializeAsync or a program info notification fills them. A disconnect sets them back
        /// to IndicatorEnabled.Unknown.
        /// </summary>
        private IndicatorEnabled _hpChangeLeft, _hpChangeRight;
        /// <summary>
        /// Holds the PowerOnOff indicator, read by GetPowerOnOff and written by SetPowerOnOff.
        /// </summary>
        private IndicatorEnabled _powerOffLeft, _powerOffRight;
        private IndicatorEnabled _vcScChangeLeft, _vcScChangeRight;
        private IndicatorEnabled _vcScUpDownLimitLeft, _vcScUpDownLimitRight;
        private IndicatorEnabled _vcScDefaultLeft, _vcScDefaultRight;
        /// <summary>
        /// Holds the IntelliZoomUpDownLimit indicator.
        /// </summary>
        private IndicatorEnabled _soundIntelliZoomUpDownLimitLeft, _soundIntelliZoomUpDownLimitRight;
        private IndicatorEnabled _lowBatteryLeft, _lowBatteryRight;
        /// <summary>
        /// InitializeAsync sets this to true after the manager's initialization succeeds, and a
        /// disconnect sets it to false. While it is true, GetSystemSoundsAsync serves the cache
        /// without touching the device.
        /// </summary>
        private bool _isInitializedLeft, _isInitializedRight;
        /// <summary>
        /// Loudness starts explicitly at Unknown, so a first write of any other loudness fails the
        /// already-equal check and reaches the device.
        /// </summary>
        private SystemSoundLoudness _loudnessLeft = SystemSoundLoudness.Unknown;
        private SystemSoundLoudness _loudnessRight = SystemSoundLoudness.Unknown;

        /// <summary>
        /// In this class these events are raised only from the Set methods, only when notify is
        /// true and the new value is not Unknown. Initialization, successful loudness writes and
        /// disconnect resets all pass notify false, so only ActiveProgramInfoChanged updates reach
        /// subscribers.
        /// </summary>
        public event EventHandler<SoundLoudnessChangedArgs> SoundLoudnessChanged;
        /// <summary>
        /// Raised by SetHpChange from the HpChange fields.
        /// </summary>
        public event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorProgramChangeChanged;
        public event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorLowBatteryChanged;
        /// <summary>
        /// Raised by SetVcScUpDownLimit. Every other indicator event likewise has exactly one Set
        /// method that raises it.
        /// </summary>
        public event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorVcScUpDownChanged;
        public event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorVcScChangeChanged;
        public event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorPowerOnOffChanged;
        public event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorVcScDefaultChanged;
        public event EventHandler<SoundIndicatorChangedArgs> SoundIndicatorIntelliZoomUpDownLimitChanged;

        #endregion
        #region Internal Properties

        /// <summary>
        /// Supplies the sides, connection events, protocol capability checks, configuration reads
        /// and active program info. Every per-side call here passes it along with the side.
        /// </summary>
        private IBleHearingSystemInternal HearingSystem { get; }

        #endregion
        #region Constructor

        /// <summary>
        /// Any protocol argument left null is resolved once, here, from BasicLocator.CurrentBasic,
        /// and the resolved instance is kept for the object's lifetime.
        /// </summary>
        internal BleSystemSoundsManager(
            IBleHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeActiveProgramInfoProtocol = null,
            IAdvancedCommandProtocol advancedCommandProtocol = null,
            IFapiCommandProtocol fapiCommandProtocol = null)
        {
            _fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _activeActiveProgramInfoProtocol = activeActiveProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();

            HearingSystem = hearingSystem;
            // This one subscription serves both ears; the handler takes the side from the event
            // arguments.
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;


            // Connection events are hooked only for ears present at construction, so an ear absent
            // here never has its cache reset by a disconnect.
            if (HearingSystem.HasLeft())
            {
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }

            if (HearingSystem.HasRight())
            {
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }
        }

        #endregion

        /// <summary>
        /// Reads the configuration on every call instead of using the indicator cache, so the
        /// answer does not depend on InitializeAsync having run.
        /// </summary>
        public async ValueTask<bool> IsProgramChangeIndicatorEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            // Side.None is rejected before any device access.
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // Any exception from the configuration read, cancellation included, reaches the
            // caller. Only the one flag is taken from the returned configuration.
            var result = (await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken)).HearingProgramChangeIndicatorEnabled;
            Log.Message($"Program Change Indicator is {(result ? "" : "not")} enabled .", HearingSystem.ToString(side));
            return result;
        }

        /// <summary>
        /// Same pattern as the program change check, for the LowBatteryIndicatorEnabled flag.
        /// </summary>
        public async ValueTask<bool> IsLowBatteryIndicatorEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            var result = (await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken)).LowBatteryIndicatorEnabled;
            Log.Message($"Low Battery Indicator is {(result ? "" : "not")} enabled .", HearingSystem.ToString(side));
            return result;
        }

        /// <summary>
        /// Same pattern, for the VcChangeIndicatorEnabled flag.
        /// </summary>
        public async ValueTask<bool> IsVolumeControlChangeIndicatorEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            var result = (await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken)).VcChangeIndicatorEnabled;
            Log.Message($"Volume Control Change Indicator is {(result ? "" : "not")} enabled .", HearingSystem.ToString(side));
            return result;
        }

        /// <summary>
        /// Same pattern, for the VcLimitIndicatorEnabled flag.
        /// </summary>
        public async ValueTask<bool> IsVolumeControlLimitIndicatorEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            var result = (await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken)).VcLimitIndicatorEnabled;
            Log.Message($"Volume Control Limit Indicator is {(result ? "" : "not")} enabled .", HearingSystem.ToString(side));
            return result;
        }

        /// <summary>
        /// Reads the configuration's VcPowerOnPosIndicatorEnabled flag, which is separate from the
        /// PowerOnOff value kept in the indicator cache.
        /// </summary>
        public async ValueTask<bool> IsPowerOnPositionIndicatorEnabledAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            var result = (await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken)).VcPowerOnPosIndicatorEnabled;
            Log.Message($"Power On Position Indicator is {(result ? "" : "not")} enabled .", HearingSystem.ToString(side));
            return result;
        }

        /// <summary>
        /// Initializes the side on its first call or after a disconnect, then returns the cache. A
        /// failed initialization throws BleWrapperException and leaves the flag false, so the next
        /// call tries again.
        /// </summary>
        public async ValueTask<SystemSounds> GetSystemSoundsAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            await InitializeAsync(cancellationToken, side);
            // Builds a new SystemSounds on each call from the current field values.
            return GetSystemSounds(side);
        }

        /// <summary>
        /// Routes by ReceiverSide. Left and Right call the single-side overload, Both fans out to
        /// every hearing aid, and any other value throws InvalidReceiverSideException.
        /// </summary>
        public async Task<bool> WriteSystemSoundActivationAsync(CombinedSystemSoundActivation combinedSystemSoundActivation, bool enable, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteSystemSoundActivationAsync(combinedSystemSoundActivation, Side.Left, enable, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteSystemSoundActivationAsync(combinedSystemSoundActivation, Side.Right, enable, cancellationToken);
                case ReceiverSide.Both:
                    return await WriteSystemSoundActivationAsync(combinedSystemSoundActivation, enable, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <summary>
        /// Starts one write per hearing aid so they run concurrently, and returns true only if
        /// every side succeeded. An empty hearing aid list gives an empty array, and the result is
        /// true. If any side throws DeviceDoesNotSupportOperationException, awaiting WhenAll
        /// rethrows it instead of returning false.
        /// </summary>
        public async Task<bool> WriteSystemSoundActivationAsync(CombinedSystemSoundActivation combinedSystemSoundActivation, bool enable, CancellationToken cancellationToken)
        {
            var tasks = HearingSystem.HearingAids.Select(x => WriteSystemSoundActivationAsync(combinedSystemSoundActivation, x.Side, enable, cancellationToken)).ToArray();
            await Task.WhenAll(tasks);

            // Reading Result does not block here because WhenAll has completed every task, and All
            // stops at the first false.
            return tasks.All(x => x.Result);
        }
        /// <summary>
        /// Single-side worker. It checks advanced control protocol support on every call rather
        /// than caching it.
        /// </summary>
        private async Task<bool> WriteSystemSoundActivationAsync(CombinedSystemSoundActivation combinedSystemSoundActivation, Side side, bool enable, CancellationToken cancellationToken)
        {
            try
            {
                Log.Message($"Write system sound {combinedSystemSoundActivation} to {enable}.", HearingSystem.ToString(side));

                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    return await _advancedCommandProtocol.WriteSystemSoundActivationAsync(combinedSystemSoundActivation, enable, HearingSystem, side, cancellationToken);
                }
                else
                {
                    // Thrown inside the try so the first catch passes it through unchanged. Every
                    // other failure, cancellation included, is logged and turned into false.
                    throw new DeviceDoesNotSupportOperationException();
                }
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e, side: HearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Same ReceiverSide routing as the activation write.
        /// </summary>
        public async Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness systemSoundLoudness, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteSystemLoudnessAsync(systemSoundLoudness, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteSystemLoudnessAsync(systemSoundLoudness, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    return await WriteSystemLoudnessAsync(systemSoundLoudness, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <summary>
        /// Writes loudness to every ear concurrently. An empty hearing aid list yields true, and an
        /// unsupported side rethrows.
        /// </summary>
        public async Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness systemSoundLoudness, CancellationToken cancellationToken)
        {
            var tasks = HearingSystem.HearingAids.Select(x => WriteSystemLoudnessAsync(systemSoundLoudness, x.Side, cancellationToken)).ToArray();
            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }
        /// <summary>
        /// Skips the device when the cache already holds the requested value. Example: if the left
        /// cache holds some loudness L, requesting L returns true with no write. Requesting Unknown
        /// while the cache is Unknown also returns true without a write.
        /// </summary>
        private async Task<bool> WriteSystemLoudnessAsync(SystemSoundLoudness systemSoundLoudness, Side side, CancellationToken cancellationToken)
        {
            try
            {
                // With Side.None, GetLoudness falls through to the right-ear cache, because it
                // only tests for Left.
                if (GetLoudness(side) == systemSoundLoudness)
                {
                    Log.Message($"System loudness is already {systemSoundLoudness}.", HearingSystem.ToString(side));
                    return true;
                }

                Log.Message($"Write system loudness to {systemSoundLoudness}.", HearingSystem.ToString(side));

                bool result;
                // Advanced control is tried first, and FAPI only when advanced is not supported. A
                // side with neither protocol throws DeviceDoesNotSupportOperationException to the
                // caller.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    result = await _advancedCommandProtocol.WriteSystemLoudnessAsync(systemSoundLoudness, HearingSystem, side, cancellationToken);

                }
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    result = await _fapiCommandProtocol.WriteSystemLoudnessAsync(systemSoundLoudness, HearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new DeviceDoesNotSupportOperationException();
                }

                // The cache changes only after a confirmed write, and with notify false, so the
                // caller's own write raises no SoundLoudnessChanged. A later program info
                // notification carrying the same loudness then finds no difference and stays
                // silent as well.
                if (result)
                {
                    SetLoudness(side, systemSoundLoudness, false);
                }

                return result;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e, side: HearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Plays on one ear or both, and throws for an unrecognised ReceiverSide.
        /// </summary>
        public async Task<bool> PlaySystemSoundAsync(PlayableSystemSound systemSound, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await PlaySystemSoundAsync(systemSound, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await PlaySystemSoundAsync(systemSound, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    return await PlaySystemSoundAsync(systemSound, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <summary>
        /// Both ears play concurrently; the result is true only when every started play returned
        /// true.
        /// </summary>
        public async Task<bool> PlaySystemSoundAsync(PlayableSystemSound systemSound, CancellationToken cancellationToken)
        {
            var tasks = HearingSystem.HearingAids.Select(x => PlaySystemSoundAsync(systemSound, x.Side, cancellationToken)).ToArray();

            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }
        /// <summary>
        /// Sounds can be played only through the advanced control protocol; this path has no FAPI
        /// branch.
        /// </summary>
        private async Task<bool> PlaySystemSoundAsync(PlayableSystemSound systemSound, Side side, CancellationToken cancellationToken)
        {
            try
            {
                Log.Message($"Play system sound {systemSound}.", HearingSystem.ToString(side));

                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    return await _advancedCommandProtocol.PlaySystemSoundAsync(systemSound, HearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new DeviceDoesNotSupportOperationException();
                }
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e, side: HearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Handles ActiveProgramInfoChanged for either ear. It decodes the notification once, then
        /// runs each Update method in turn with notify true.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;

            try
            {
                // The side is read before the try so that the catch can log against it if decoding
                // fails.
                var newSystemSounds = _activeActiveProgramInfoProtocol.ToSystemSounds(args.Id, args.Data);

                // This order sets the order in which events are raised. An exception from a
                // subscriber stops the remaining updates, and the catch only logs it.
                UpdateHpSystemSound(true, newSystemSounds, side);
                UpdatePowerOnOffSystemSound(true, newSystemSounds, side);
                UpdateIntelliZoomUpDownLimitSystemSound(true, newSystemSounds, side);
                UpdateVcScChangeSystemSound(true, newSystemSounds, side);
                UpdateVcScUpDownLimitSystemSound(true, newSystemSounds, side);
                UpdateVcScDefaultSystemSound(true, newSystemSounds, side);
                UpdateLowBatterySystemSound(true, newSystemSounds, side);
                UpdateLoudnessSystemSound(true, newSystemSounds, side);
            }
            catch (Exception e)
            {
                Log.Exception(e, side: HearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Updates when the cache is Unknown or differs from the new value. If both are Unknown,
        /// SetLoudness still runs, but it returns after storing, so no event is raised.
        /// </summary>
        private void UpdateLoudnessSystemSound(bool notify, SystemSounds newSystemSounds, Side side)
        {
            var currentValue = GetLoudness(side);

            if (currentValue == SystemSoundLoudness.Unknown || currentValue != newSystemSounds.Loudness)
            {
                Log.Message($"Sound Loudness changed from {currentValue} to {newSystemSounds.Loudness}.", HearingSystem.ToString(side));
                SetLoudness(side, newSystemSounds.Loudness, notify);
            }
        }

        /// <summary>
        /// An Unknown cache always takes the new value. So the first notification after a
        /// disconnect raises an event even when the value equals what was cached before the
        /// disconnect.
        /// </summary>
        private void UpdateLowBatterySystemSound(bool notify, SystemSounds newSystemSounds, Side side)
        {
            var currentValue = GetLowBattery(side);

            if (currentValue == IndicatorEnabled.Unknown || currentValue != newSystemSounds.LowBattery)
            {
                Log.Message($"Sound id 6 (LowBattery) changed from {currentValue} to {newSystemSounds.LowBattery}.", HearingSystem.ToString(side));
                SetLowBattery(side, newSystemSounds.LowBattery, notify);
            }
        }

        /// <summary>
        /// Same rule as the other Update methods, feeding SoundIndicatorVcScDefaultChanged.
        /// </summary>
        private void UpdateVcScDefaultSystemSound(bool notify, SystemSounds newSystemSounds, Side side)
        {
            var currentValue = GetVcScDefault(side);

            if (currentValue == IndicatorEnabled.Unknown || currentValue != newSystemSounds.VcScDefault)
            {
                Log.Message($"Sound id 5 (VcScDefault) changed from {currentValue} to {newSystemSounds.VcScDefault}.", HearingSystem.ToString(side));
                SetVcScDefault(side, newSystemSounds.VcScDefault, notify);
            }
        }

        /// <summary>
        /// Same rule, feeding SoundIndicatorVcScUpDownChanged.
        /// </summary>
        private void UpdateVcScUpDownLimitSystemSound(bool notify, SystemSounds newSystemSounds, Side side)
        {
            var currentValue = GetVcScUpDownLimit(side);

            if (currentValue == IndicatorEnabled.Unknown || currentValue != newSystemSounds.VcScUpDownLimit)
            {
                Log.Message($"Sound id 4 (VcScUpDownLimit) changed from {currentValue} to {newSystemSounds.VcScUpDownLimit}.", HearingSystem.ToString(side));
                SetVcScUpDownLimit(side, newSystemSounds.VcScUpDownLimit, notify);
            }
        }

        /// <summary>
        /// Same rule, feeding SoundIndicatorVcScChangeChanged.
        /// </summary>
        private void UpdateVcScChangeSystemSound(bool notify, SystemSounds newSystemSounds, Side side)
        {
            var currentValue = GetVcScChange(side);

            if (currentValue == IndicatorEnabled.Unknown || currentValue != newSystemSounds.VcScChange)
            {
                Log.Message($"Sound id 3 (VcScChange) changed from {currentValue} to {newSystemSounds.VcScChange}.", HearingSystem.ToString(side));
                SetVcScChange(side, newSystemSounds.VcScChange, notify);
            }
        }

        /// <summary>
        /// Same rule, feeding SoundIndicatorIntelliZoomUpDownLimitChanged.
        /// </summary>
        private void UpdateIntelliZoomUpDownLimitSystemSound(bool notify, SystemSounds newSystemSounds, Side side)
        {
            var currentValue = GetIntelliZoomUpDownLimit(side);

            if (currentValue == IndicatorEnabled.Unknown || currentValue != newSystemSounds.IntelliZoomUpDownLimit)
            {
                Log.Message($"Sound id 2 (IntelliZoomUpDownLimit) changed from {currentValue} to {newSystemSounds.IntelliZoomUpDownLimit}.", HearingSystem.ToString(side));
                SetIntelliZoomUpDownLimit(side, newSystemSounds.IntelliZoomUpDownLimit, notify);
            }
        }

        /// <summary>
        /// Compares against and writes the _powerOff fields, which hold the PowerOnOff indicator.
        /// </summary>
        private void UpdatePowerOnOffSystemSound(bool notify, SystemSounds newSystemSounds, Side side)
        {
            var currentValue = GetPowerOnOff(side);

            if (currentValue == IndicatorEnabled.Unknown || currentValue != newSystemSounds.PowerOnOff)
            {
                Log.Message($"Sound id 1 (PowerOnOff) changed from {currentValue} to {newSystemSounds.PowerOnOff}.", HearingSystem.ToString(side));
                SetPowerOnOff(side, newSystemSounds.PowerOnOff, notify);
            }
        }

        /// <summary>
        /// Feeds SoundIndicatorProgramChangeChanged through SetHpChange.
        /// </summary>
        private void UpdateHpSystemSound(bool notify, SystemSounds newSystemSounds, Side side)
        {
            // check hp change sound
            var currentValue = GetHpChange(side);

            if (currentValue == IndicatorEnabled.Unknown || currentValue != newSystemSounds.HpChange)
            {
                Log.Message($"Sound id 0 (HpChange) changed from {currentValue} to {newSystemSounds.HpChange}.", HearingSystem.ToString(side));
                SetHpChange(side, newSystemSounds.HpChange, notify);
            }
        }

        #region Loudness

        /// <summary>
        /// Any side other than Left, Side.None included, reads the right-ear field.
        /// </summary>
        internal SystemSoundLoudness GetLoudness(Side side)
        {
            return side == Side.Left ? _loudnessLeft : _loudnessRight;
        }

        /// <summary>
        /// Stores the value first, then returns early for Unknown, so resets store silently. For a
        /// side other than Left or Right nothing is stored, but a known value is still logged and
        /// can raise the event.
        /// </summary>
        internal void SetLoudness(Side side, SystemSoundLoudness value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _loudnessLeft = value;
                    break;
                case Side.Right:
                    _loudnessRight = value;
                    break;
            }

            if (value == SystemSoundLoudness.Unknown)
            {
                return;
            }

            Log.Message($"{side} Loudness is set to {value}.", HearingSystem.ToString(side));

            // Walks the delegate list only to log each subscriber's target; the single Invoke then
            // calls all subscribers in order.
            if (SoundLoudnessChanged != null && notify)
            {
                foreach (var del in SoundLoudnessChanged.GetInvocationList())
                {
                    Log.Message($"Invoking {del.Target} with {side} Side and value {value}.", HearingSystem.ToString(side));
                }

                // A subscriber's exception propagates to whoever called SetLoudness. Through
                // OnActiveProgramInfoChanged it is caught and logged.
                SoundLoudnessChanged?.Invoke(this, new SoundLoudnessChangedArgs(side, value));
            }
        }

        #endregion

        #region HpChange

        /// <summary>
        /// Same Left-or-else-Right read as loudness.
        /// </summary>
        internal IndicatorEnabled GetHpChange(Side side)
        {
            return side == Side.Left ? _hpChangeLeft : _hpChangeRight;
        }

        /// <summary>
        /// Same store-then-notify pattern as SetLoudness, raising
        /// SoundIndicatorProgramChangeChanged.
        /// </summary>
        internal void SetHpChange(Side side, IndicatorEnabled value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _hpChangeLeft = value;
                    break;

                case Side.Right:
                    _hpChangeRight = value;
                    break;
            }

            if (value == IndicatorEnabled.Unknown)
            {
                return;
            }

            Log.Message($"{side} Hp Change is set to {value}.", HearingSystem.ToString(side));

            if (SoundIndicatorProgramChangeChanged != null && notify)
            {
                foreach (var del in SoundIndicatorProgramChangeChanged.GetInvocationList())
                {
                    Log.Message($"Invoking {del.Target} with {side} Side and value {value}.", HearingSystem.ToString(side));
                }

                SoundIndicatorProgramChangeChanged?.Invoke(this, new SoundIndicatorChangedArgs(side, value));
            }
        }

        #endregion
        #region PowerOnOff

        /// <summary>
        /// Reads the _powerOff fields, which hold the PowerOnOff indicator.
        /// </summary>
        internal IndicatorEnabled GetPowerOnOff(Side side)
        {
            return side == Side.Left ? _powerOffLeft : _powerOffRight;
        }

        /// <summary>
        /// Writes the _powerOff fields and raises SoundIndicatorPowerOnOffChanged.
        /// </summary>
        internal void SetPowerOnOff(Side side, IndicatorEnabled value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _powerOffLeft = value;
                    break;

                case Side.Right:
                    _powerOffRight = value;
                    break;
            }

            if (value == IndicatorEnabled.Unknown)
            {
                return;
            }

            Log.Message($"{side} Power on off is set to {value}.", HearingSystem.ToString(side));

            if (SoundIndicatorPowerOnOffChanged != null && notify)
            {
                foreach (var del in SoundIndicatorPowerOnOffChanged.GetInvocationList())
                {
                    Log.Message($"Invoking {del.Target} with {side} Side and value {value}.", HearingSystem.ToString(side));
                }

                SoundIndicatorPowerOnOffChanged?.Invoke(this, new SoundIndicatorChangedArgs(side, value));
            }
        }

        #endregion
        #region VcScChange

        internal IndicatorEnabled GetVcScChange(Side side)
        {
            return side == Side.Left ? _vcScChangeLeft : _vcScChangeRight;
        }

        /// <summary>
        /// Same store-then-notify pattern, raising SoundIndicatorVcScChangeChanged.
        /// </summary>
        internal void SetVcScChange(Side side, IndicatorEnabled value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _vcScChangeLeft = value;
                    break;

                case Side.Right:
                    _vcScChangeRight = value;
                    break;
            }

            if (value == IndicatorEnabled.Unknown)
            {
                return;
            }

            Log.Message($"{side} Vc Sc Change is set to {value}.", HearingSystem.ToString(side));

            if (SoundIndicatorVcScChangeChanged != null && notify)
            {
                foreach (var del in SoundIndicatorVcScChangeChanged.GetInvocationList())
                {
                    Log.Message($"Invoking {del.Target} with {side} Side and value {value}.", HearingSystem.ToString(side));
                }

                SoundIndicatorVcScChangeChanged?.Invoke(this, new SoundIndicatorChangedArgs(side, value));
            }
        }

        #endregion
        #region VcScUpDownLimit

        /// <summary>
        /// Private, unlike most of the getters here, but it follows the same Left-or-else-Right
        /// rule.
        /// </summary>
        private IndicatorEnabled GetVcScUpDownLimit(Side side)
        {
            return side == Side.Left ? _vcScUpDownLimitLeft : _vcScUpDownLimitRight;
        }

        /// <summary>
        /// Same store-then-notify pattern, raising SoundIndicatorVcScUpDownChanged.
        /// </summary>
        internal void SetVcScUpDownLimit(Side side, IndicatorEnabled value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _vcScUpDownLimitLeft = value;
                    break;

                case Side.Right:
                    _vcScUpDownLimitRight = value;
                    break;
            }

            if (value == IndicatorEnabled.Unknown)
            {
                return;
            }

            Log.Message($"{side} Vc Sc up down limit is set to {value}.", HearingSystem.ToString(side));

            if (SoundIndicatorVcScUpDownChanged != null && notify)
            {
                foreach (var del in SoundIndicatorVcScUpDownChanged.GetInvocationList())
                {
                    Log.Message($"Invoking {del.Target} with {side} Side and value {value}.", HearingSystem.ToString(side));
                }

                SoundIndicatorVcScUpDownChanged?.Invoke(this, new SoundIndicatorChangedArgs(side, value));
            }
        }

        #endregion

        #region VcScDefault

        private IndicatorEnabled GetVcScDefault(Side side)
        {
            return side == Side.Left ? _vcScDefaultLeft : _vcScDefaultRight;
        }

        /// <summary>
        /// Same store-then-notify pattern, raising SoundIndicatorVcScDefaultChanged.
        /// </summary>
        internal void SetVcScDefault(Side side, IndicatorEnabled value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _vcScDefaultLeft = value;
                    break;

                case Side.Right:
                    _vcScDefaultRight = value;
                    break;
            }

            if (value == IndicatorEnabled.Unknown)
            {
                return;
            }

            Log.Message($"{side} Vc Sc default is set to {value}.", HearingSystem.ToString(side));

            if (SoundIndicatorVcScDefaultChanged != null && notify)
            {
                foreach (var del in SoundIndicatorVcScDefaultChanged.GetInvocationList())
                {
                    Log.Message($"Invoking {del.Target} with {side} Side and value {value}.", HearingSystem.ToString(side));
                }

                SoundIndicatorVcScDefaultChanged?.Invoke(this, new SoundIndicatorChangedArgs(side, value));
            }
        }

        #endregion
        #region IntelliZoomUpDownLimit

        internal IndicatorEnabled GetIntelliZoomUpDownLimit(Side side)
        {
            return side == Side.Left ? _soundIntelliZoomUpDownLimitLeft : _soundIntelliZoomUpDownLimitRight;
        }

        /// <summary>
        /// Same store-then-notify pattern, raising SoundIndicatorIntelliZoomUpDownLimitChanged.
        /// </summary>
        internal void SetIntelliZoomUpDownLimit(Side side, IndicatorEnabled value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _soundIntelliZoomUpDownLimitLeft = value;
                    break;

                case Side.Right:
                    _soundIntelliZoomUpDownLimitRight = value;
                    break;
            }

            if (value == IndicatorEnabled.Unknown)
            {
                return;
            }

            Log.Message($"{side} intelli zoom up down is set to {value}.", HearingSystem.ToString(side));

            if (SoundIndicatorIntelliZoomUpDownLimitChanged != null && notify)
            {
                foreach (var del in SoundIndicatorIntelliZoomUpDownLimitChanged.GetInvocationList())
                {
                    Log.Message($"Invoking {del.Target} with {side} Side and value {value}.", HearingSystem.ToString(side));
                }

                SoundIndicatorIntelliZoomUpDownLimitChanged?.Invoke(this, new SoundIndicatorChangedArgs(side, value));
            }
        }

        #endregion
        #region LowBattery

        internal IndicatorEnabled GetLowBattery(Side side)
        {
            return side == Side.Left ? _lowBatteryLeft : _lowBatteryRight;
        }

        /// <summary>
        /// Same store-then-notify pattern, raising SoundIndicatorLowBatteryChanged.
        /// </summary>
        internal void SetLowBattery(Side side, IndicatorEnabled value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _lowBatteryLeft = value;
                    break;

                case Side.Right:
                    _lowBatteryRight = value;
                    break;
            }

            if (value == IndicatorEnabled.Unknown)
            {
                return;
            }

            Log.Message($"{side} low battery is set to {value}.", HearingSystem.ToString(side));

            if (SoundIndicatorLowBatteryChanged != null && notify)
            {
                foreach (var del in SoundIndicatorLowBatteryChanged.GetInvocationList())
                {
                    Log.Message($"Invoking {del.Target} with {side} Side and value {value}.", HearingSystem.ToString(side));
                }

                SoundIndicatorLowBatteryChanged?.Invoke(this, new SoundIndicatorChangedArgs(side, value));
            }
        }

        #endregion

        /// <summary>
        /// Fills the cache for one side on demand. The manager receives this instance along with
        /// the side. If it returns false, BleWrapperException is thrown before the flag is set.
        /// </summary>
        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetInitialized(side))
            {
                // if already initialized, we are fine :)
                return;
            }

            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }
            SetInitialized(side, true);

            // Reads the program info that the manager holds for the side once its initialization
            // has succeeded.
            var activeProgramInfo = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            // Each setter decodes the same Id and Data again and takes one field from the result.
            // Every setter passes notify false, so the initial values raise no events.
            SetHpChange(side, _activeActiveProgramInfoProtocol.ToSystemSounds(activeProgramInfo.Id, activeProgramInfo.Data).HpChange, false);
            SetPowerOnOff(side, _activeActiveProgramInfoProtocol.ToSystemSounds(activeProgramInfo.Id, activeProgramInfo.Data).PowerOnOff, false);
            SetVcScChange(side, _activeActiveProgramInfoProtocol.ToSystemSounds(activeProgramInfo.Id, activeProgramInfo.Data).VcScChange, false);
            SetVcScUpDownLimit(side, _activeActiveProgramInfoProtocol.ToSystemSounds(activeProgramInfo.Id, activeProgramInfo.Data).VcScUpDownLimit, false);
            SetVcScDefault(side, _activeActiveProgramInfoProtocol.ToSystemSounds(activeProgramInfo.Id, activeProgramInfo.Data).VcScDefault, false);
            SetIntelliZoomUpDownLimit(side, _activeActiveProgramInfoProtocol.ToSystemSounds(activeProgramInfo.Id, activeProgramInfo.Data).IntelliZoomUpDownLimit, false);
            SetLowBattery(side, _activeActiveProgramInfoProtocol.ToSystemSounds(activeProgramInfo.Id, activeProgramInfo.Data).LowBattery, false);
            SetLoudness(side, _activeActiveProgramInfoProtocol.ToSystemSounds(activeProgramInfo.Id, activeProgramInfo.Data).Loudness, false);
        }

        /// <summary>
        /// Any side other than Left reads the right-ear flag.
        /// </summary>
        internal bool GetInitialized(Side side)
        {
            return side == Side.Left ? _isInitializedLeft : _isInitializedRight;
        }

        /// <summary>
        /// Side.None and any other value leave both flags unchanged.
        /// </summary>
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
        /// Tags the per-ear connection event with its side and passes it to the shared handler.
        /// </summary>
        private void OnConnectionStateChangedRight(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Right, e);
        }

        private void OnConnectionStateChangedLeft(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Left, e);
        }

        /// <summary>
        /// Only Disconnected clears state; every other state leaves the cache and the flag
        /// untouched. Each value goes back to Unknown with notify false, so subscribers are not
        /// told of the reset.
        /// </summary>
        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            // The guard skips values that are already Unknown. A Set call with Unknown would only
            // store it and return, so the outcome is the same.
            if (GetHpChange(side) != IndicatorEnabled.Unknown)
            {
                SetHpChange(side, IndicatorEnabled.Unknown, false);
            }

            if (GetPowerOnOff(side) != IndicatorEnabled.Unknown)
            {
                SetPowerOnOff(side, IndicatorEnabled.Unknown, false);
            }

            if (GetVcScChange(side) != IndicatorEnabled.Unknown)
            {
                SetVcScChange(side, IndicatorEnabled.Unknown, false);
            }

            if (GetVcScUpDownLimit(side) != IndicatorEnabled.Unknown)
            {
                SetVcScUpDownLimit(side, IndicatorEnabled.Unknown, false);
            }

            if (GetVcScDefault(side) != IndicatorEnabled.Unknown)
            {
                SetVcScDefault(side, IndicatorEnabled.Unknown, false);
            }

            if (GetIntelliZoomUpDownLimit(side) != IndicatorEnabled.Unknown)
            {
                SetIntelliZoomUpDownLimit(side, IndicatorEnabled.Unknown, false);
            }

            if (GetLowBattery(side) != IndicatorEnabled.Unknown)
            {
                SetLowBattery(side, IndicatorEnabled.Unknown, false);
            }

            if (GetLoudness(side) != SystemSoundLoudness.Unknown)
            {
                SetLoudness(side, SystemSoundLoudness.Unknown, false);
            }

            // Clearing the flag makes the next GetSystemSoundsAsync run InitializeAsync again,
            // even if program info notifications have refilled the cache in the meantime.
            SetInitialized(side, false);
        }

        /// <summary>
        /// Builds the snapshot from the cache alone, with no device access. For an uninitialized
        /// side it returns whatever the fields currently hold.
        /// </summary>
        internal SystemSounds GetSystemSounds(Side side)
        {
            return new SystemSounds
            {
                HpChange = GetHpChange(side),
                PowerOnOff = GetPowerOnOff(side),
                VcScChange = GetVcScChange(side),
                VcScUpDownLimit = GetVcScUpDownLimit(side),
                VcScDefault = GetVcScDefault(side),
                IntelliZoomUpDownLimit = GetIntelliZoomUpDownLimit(side),
                LowBattery = GetLowBattery(side),
                Loudness = GetLoudness(side)
            };
        }
    }
}
