/*
 * Keeps a cached tinnitus volume for each side, where null means not yet loaded, and serves reads,
 * writes and per-side configuration queries. A read loads its side lazily from the active program
 * info manager and decodes it with the active program info protocol. A write sends the volume
 * through the first protocol the side supports (basic, then advanced, then FAPI) and updates the
 * cache on success without raising an event. Active-program-info notifications decode a new volume
 * and raise TinnitusVolumeChanged when its percentage differs from the cache. A disconnect clears
 * the side to null. The step-size, decoupling and availability queries read the configuration on
 * each call and never touch the cache.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities.Volume;
using Foundation.Core.Models;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using ConnectionState = BleWrapper.Core.Models.ConnectionState;

namespace BleWrapper.Core.Internals.Manager.TinnitusManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleTinnitusManager : IBleTinnitusManager
    {
        private readonly IBasicCommandProtocol _basicCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        /// <summary>
        /// null marks a side as not loaded. InitializeAsync fetches from the device only while the
        /// field is null.
        /// </summary>
        private Foundation.Core.Models.TinnitusVolume _leftTinnitusVolume;
        private Foundation.Core.Models.TinnitusVolume _rightTinnitusVolume;

        private IBleHearingSystemInternal HearingSystem { get; }

        public event EventHandler<Core.Models.TinnitusVolumeChangedArgs> TinnitusVolumeChanged;

        internal BleTinnitusManager(
            IBleHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeProgramInfoProtocol = null,
            IAdvancedCommandProtocol advancedCommandProtocol = null,
            IFapiCommandProtocol fapiCommandProtocol = null,
            IBasicCommandProtocol basicCommandProtocol = null)
        {
            // Each protocol dependency falls back to the service locator when none is passed in.
            _activeProgramInfoProtocol = activeProgramInfoProtocol ??
                                         BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            _advancedCommandProtocol = advancedCommandProtocol ??
                                       BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _basicCommandProtocol = basicCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IBasicCommandProtocol>();
            _fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();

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

        public async ValueTask<Foundation.Core.Models.TinnitusVolume> GetTinnitusVolumeAsync(Side side,
            CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // Returns the cached value directly once the side is loaded. Throws
            // BleWrapperException if loading fails.
            await InitializeAsync(cancellationToken, side);

            return GetTinnitusVolume(side);
        }

        public async Task<bool> WriteTinnitusVolumeAsync(Foundation.Core.Models.TinnitusVolume tinnitusVolume,
            CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            // Left and Right write a single side, while Both delegates to the overload that writes
            // every hearing aid in the system.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteTinnitusVolumeAsync(Side.Left, tinnitusVolume, cancellationToken);

                case ReceiverSide.Right:
                    return await WriteTinnitusVolumeAsync(Side.Right, tinnitusVolume, cancellationToken);

                case ReceiverSide.Both:
                    return await WriteTinnitusVolumeAsync(tinnitusVolume, cancellationToken);

                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteTinnitusVolumeAsync(Foundation.Core.Models.TinnitusVolume tinnitusVolume,
            CancellationToken cancellationToken)
        {
            // ToList materializes the query so each write starts exactly once, and the writes for
            // all sides run concurrently. DeviceDoesNotSupportOperationException from any side is
            // rethrown by Task.WhenAll. Other failures already come back as false.
            var tasks = HearingSystem.HearingAids.Select(hearingAid =>
                WriteTinnitusVolumeAsync(hearingAid.Side, tinnitusVolume, cancellationToken)).ToList();
            await Task.WhenAll(tasks);
            // Reading Result is non-blocking here because every task has completed. For example,
            // left true and right false gives false. With no hearing aids, All returns true.
            return tasks.All(x => x.Result);
        }

        public async ValueTask<VolumeControlStepSize> GetTinnitusVolumeControlStepSizeAsync(Side side,
            CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            var configuration =
                await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);
            var stepSize = configuration.TinnitusVcStepSize;

            Log.Message($"Tinnitus volume step size value is {stepSize}.", HearingSystem.ToString(side));

            // The raw configuration values 0 to 4 map to Stepsize1 through Stepsize5. For example,
            // 2 gives Stepsize3. Any other value falls back to Single.
            switch (stepSize)
            {
                case 0:
                    return VolumeControlStepSize.Stepsize1;
                case 1:
                    return VolumeControlStepSize.Stepsize2;
                case 2:
                    return VolumeControlStepSize.Stepsize3;
                case 3:
                    return VolumeControlStepSize.Stepsize4;
                case 4:
                    return VolumeControlStepSize.Stepsize5;
                default:
                    return VolumeControlStepSize.Single;
            }
        }

        public async ValueTask<bool> IsTinnitusVolumeDecoupledAsync(Side side,
            CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            var configuration =
                await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);
            var isTinnitusVolumeDecoupled = configuration.TinnitusVolumeControlDecoupled;

            Log.Message(
                $"Tinnitus Volume is {(isTinnitusVolumeDecoupled ? "" : "not")} decoupled .",
                HearingSystem.ToString(side));

            return isTinnitusVolumeDecoupled;
        }

        public async ValueTask<bool> IsTinnitusVolumeControlAvailableAsync(Side side, ProgramId programId,
            CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            if (programId == ProgramId.ProgramUnknown)
            {
                throw new InvalidValueException("Cannot get the information for unknown program Id.");
            }

            var configuration =
                await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);

            // This check guards the index below against requests for programs the configuration
            // does not hold.
            if (!configuration.HasProgram(programId))
            {
                throw new InvalidValueException(
                    $"Number of programs is {configuration.Programs.Count} but request id was {programId}");
            }

            // The enum value is used directly as a position in the Programs list.
            var isTinnitusVolumeControlAvailable =
                configuration.Programs[(int) programId].IsTinnitusVolumeControlAvailable;

            Log.Message(
                $"Tinnitus Control is {(isTinnitusVolumeControlAvailable ? "" : "not")} available for {programId}.",
                HearingSystem.ToString(side));

            return isTinnitusVolumeControlAvailable;
        }

        /// <summary>
        /// Not truly asynchronous: after checking the side, it returns the converter's fixed
        /// MaxSteps for every side.
        /// </summary>
        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            return new ValueTask<int>(TinnitusVolumeConverter.MaxSteps);
        }

        private async Task<bool> WriteTinnitusVolumeAsync(Side side, Foundation.Core.Models.TinnitusVolume tinnitusVolume,
            CancellationToken cancellationToken)
        {
            try
            {
                // The short-circuit compares Position, while the notification handler compares
                // Percentage. A matching cached position skips the device write entirely.
                if (GetTinnitusVolume(side) != null && GetTinnitusVolume(side).Position == tinnitusVolume.Position)
                {
                    Log.Message($"Tinnitus volume position is already set to {tinnitusVolume.Position}.",
                        HearingSystem.ToString(side));

                    // The cache is replaced with the passed instance, and no event is raised.
                    SetTinnitusVolume(side, tinnitusVolume, false);

                    return true;
                }

                Log.Message($"Write tinnitus volume to {tinnitusVolume.Percentage} %.", HearingSystem.ToString(side));

                bool result;

                // Protocols are tried in priority order: basic, then advanced, then FAPI. The
                // first one the side supports is used, and the FAPI check is synchronous.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsBasicControlProtocol(side))
                {
                    result = await _basicCommandProtocol.WriteTinnitusVolumeAsync(tinnitusVolume, HearingSystem, side,
                        cancellationToken);
                }
                else if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    result = await _advancedCommandProtocol.WriteTinnitusVolumeAsync(tinnitusVolume, HearingSystem,
                        side,
                        cancellationToken);
                }
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    result = await _fapiCommandProtocol.WriteTinnitusVolumeAsync(tinnitusVolume, HearingSystem, side,
                        cancellationToken);
                }
                else
                {
                    // Thrown inside the try block, but the dedicated catch below rethrows it.
                    // Callers therefore see this exception, while every other failure becomes a
                    // false result.
                    throw new DeviceDoesNotSupportOperationException();
                }

                // On failure the old cached value stays, so later comparisons still use the last
                // known volume.
                if (result)
                {
                    // notify is false, so a write does not raise TinnitusVolumeChanged. Because
                    // the cache now holds the written value, a later notification with the same
                    // percentage raises nothing either.
                    SetTinnitusVolume(side, tinnitusVolume, false);
                }

                return result;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e, channel: LogChannels.Cr, context: HearingSystem.ToString(side));
                return false;
            }
        }

        private void OnActiveProgramInfoChanged(object sender, Core.Models.CharacteristicEventArgs args)
        {
            var side = args.Side;

            try
            {
                var oldTinnitusVolume = GetTinnitusVolume(side);
                var newTinnitusVolume = _activeProgramInfoProtocol.ToTinnitusVolume(args.Id, args.Data);

                // A null cache always counts as a change. For example, a cached 40 % followed by a
                // decoded 55 % logs the change and raises the event.
                if (oldTinnitusVolume == null || oldTinnitusVolume.Percentage != newTinnitusVolume.Percentage)
                {
                    Log.Message(
                        $"Tinnitus volume changed from {oldTinnitusVolume?.Percentage.ToString() ?? "null"} % to {newTinnitusVolume.Percentage} %",
                        HearingSystem.ToString(side));

                    SetTinnitusVolume(side, newTinnitusVolume, true);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed so they do not propagate into the code that
                // raised the notification.
                Log.Exception(e, channel: LogChannels.Cr, context: HearingSystem.ToString(side));
            }
        }

        internal Foundation.Core.Models.TinnitusVolume GetTinnitusVolume(Side side)
        {
            // Any side other than Left, including None, reads the right field.
            return side == Side.Left ? _leftTinnitusVolume : _rightTinnitusVolume;
        }

        internal void SetTinnitusVolume(Side side, Foundation.Core.Models.TinnitusVolume value, bool notify)
        {
            // Side.None matches neither case, so no field changes, but a non-null value is still
            // logged and may be notified.
            switch (side)
            {
                case Side.Left:
                    _leftTinnitusVolume = value;
                    break;

                case Side.Right:
                    _rightTinnitusVolume = value;
                    break;
            }

            // Clearing to null, as on disconnect, is silent: nothing is logged and no event is
            // raised.
            if (value == null)
            {
                return;
            }

            Log.Message(
                $"{side} Tinnitus Volume is set to {value.Percentage} %.",
                HearingSystem.ToString(side));

            if (!notify)
            {
                return;
            }

            TinnitusVolumeChanged?.Invoke(this, new Core.Models.TinnitusVolumeChangedArgs(side, value));
        }

       private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetTinnitusVolume(side) != null)
            {
                return;
            }

            // A false result from the manager becomes an exception, so reads never return an
            // unloaded null.
            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            var characteristicEventArgs = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);

            // notify is false, so the initial load does not raise TinnitusVolumeChanged.
            SetTinnitusVolume(side,
                _activeProgramInfoProtocol.ToTinnitusVolume(characteristicEventArgs.Id, characteristicEventArgs.Data),
                false);
        }

        private void OnConnectionStateChangedRight(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Right, e);
        }

        private void OnConnectionStateChangedLeft(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(Side.Left, e);
        }

        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            // Clearing to null makes the next read load the volume again from the device. It also
            // keeps the next write from short-circuiting against a stale position.
            SetTinnitusVolume(side, null, false);
        }
    }
}
