/*
 * Keeps one cached sound balance per side, with null marking a side that has not been read or has
 * disconnected. It also answers configuration queries for step size, sound control shape,
 * per-program sound control availability and maximum position. Turning active program info into a
 * sound balance requires the sound control shape, which is read from the side's configuration each
 * time a conversion is made. Writes try the basic, then the advanced, then the FAPI protocol, and
 * update the cache silently. Device-pushed changes update the cache and raise SoundBalanceChanged.
 */
namespace BleWrapper.Core.Internals.Manager.SoundBalanceManager
{
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using BleWrapper.Core.Contracts;
    using BleWrapper.Core.Internals.Contracts;
    using BleWrapper.Core.Models;
    using Foundation.Core.BusinessLayer.DataStructures;
    using Foundation.Core.BusinessLayer.DataStructures.Configuration;
    using Foundation.Core.BusinessLayer.Locator;
    using Foundation.Core.BusinessLayer.Utilities.Volume;
    using Foundation.Core.Models;
    using Logger = Foundation.Core.BusinessLayer.Logger;

    internal class BleSoundBalanceManager : IBleSoundBalanceManager
    {
        public event EventHandler<SoundBalanceChangedArgs> SoundBalanceChanged;

        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IBasicCommandProtocol _basicCommandProtocol;

        /// <summary>
        /// Null means the side has not been read yet or was disconnected; InitializeAsync fetches
        /// from the device only while the field is null.
        /// </summary>
        private SoundBalance _leftSoundBalance;
        private SoundBalance _rightSoundBalance;

        private IBleHearingSystemInternal HearingSystem { get; }

        internal BleSoundBalanceManager(
            IBleHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeProgramInfoProtocol = null,
            IAdvancedCommandProtocol advancedCommandProtocol = null,
            IFapiCommandProtocol fapiCommandProtocol = null,
            IBasicCommandProtocol basicCommandProtocol = null)
        {
            // An injected protocol takes precedence; a null argument falls back to resolving the
            // protocol from the service locator.
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _basicCommandProtocol = basicCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IBasicCommandProtocol>();

            HearingSystem = hearingSystem;
            // Program info pushed for either side arrives here and is converted into a sound
            // balance in OnActiveProgramInfoChanged.
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;

            // Only sides the system has get a handler, so a missing side's cache is never cleared
            // by a disconnect.
            if (HearingSystem.HasLeft())
            {
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }

            if (HearingSystem.HasRight())
            {
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }
        }

        public async ValueTask<SoundBalance> GetSoundBalanceAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            // Reads from the device only while the cache is null; a failed read throws
            // BleWrapperException.
            await InitializeAsync(cancellationToken, side);

            return GetSoundBalance(side);
        }

        /// <inheritdoc />
        /// <exception cref="DeviceDoesNotSupportOperationException">Thrown when requested protocol is not supported by connected device.</exception>
        public async Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            // Left and Right write to a single side, Both writes to every hearing aid, and any
            // other value throws.
            switch (receiverSide)
            {
                case ReceiverSide.Left: return await WriteSoundBalanceAsync(Side.Left, soundBalance, cancellationToken);
                case ReceiverSide.Right: return await WriteSoundBalanceAsync(Side.Right, soundBalance, cancellationToken);
                case ReceiverSide.Both: return await WriteSoundBalanceAsync(soundBalance, cancellationToken);

                default: throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <inheritdoc />
        public async Task<bool> WriteSoundBalanceAsync(SoundBalance soundBalance, CancellationToken cancellationToken)
        {
            // All per-side writes start before the await and run concurrently. The result is true
            // only if every one succeeds, and true when there are no hearing aids.
            var tasks = HearingSystem.HearingAids.Select(hearingAid => WriteSoundBalanceAsync(hearingAid.Side, soundBalance, cancellationToken)).ToList();

            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }

        public async ValueTask<VolumeControlStepSize> GetSoundBalanceControlStepSizeAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            // The step size comes from the side's configuration field ScStepSize.
            var sbStepSize = (await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken)).ScStepSize;

            Logger.Log.Message(
                $"Sound Balance step size value is {sbStepSize}.",
                HearingSystem.ToString(side));

            // The raw value maps in order, for example 2 becomes Medium; any value outside 0 to 4
            // gives Undefined.
            switch (sbStepSize)
            {
                case 0: return VolumeControlStepSize.VerySmall;
                case 1: return VolumeControlStepSize.Small;
                case 2: return VolumeControlStepSize.Medium;
                case 3: return VolumeControlStepSize.Large;
                case 4: return VolumeControlStepSize.VeryLarge;

                default: return VolumeControlStepSize.Undefined;
            }
        }

        public async ValueTask<byte> GetSoundControlShapeAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            var configuration = await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);

            // An empty program list is rejected before indexing.
            if (configuration.Programs.Count <= 0)
            {
                throw new InvalidValueException("Programs not available.");
            }

            // The shape always comes from the first program, whichever program is active.
            var soundControlShape = configuration.Programs[0].SoundControlShape;

            Logger.Log.Message(
                $"Sound Control Shape is {soundControlShape}.",
                HearingSystem.ToString(side));

            return soundControlShape;
        }

        /// <inheritdoc />
        public async ValueTask<bool> IsSoundControlAvailableAsync(ProgramId programId, Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            // Unknown is rejected before any configuration read.
            if (programId == ProgramId.Unknown)
            {
                throw new InvalidValueException("Cannot get the information for unknown program Id.");
            }

            var configuration = await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);

            // HasProgram is checked first because the enum's numeric value is then used directly
            // as an index into Programs.
            if (!configuration.HasProgram(programId))
            {
                throw new InvalidValueException($"Number of programs is {configuration.Programs.Count} but request id was {programId}");
            }

            var isSoundControlAvailable = configuration.Programs[(int)programId].IsSoundControlAvailable;

            Logger.Log.Message(
                $"Volume Control is {(isSoundControlAvailable ? "" : "not")} available for {programId}.",
                HearingSystem.ToString(side));

            return isSoundControlAvailable;
        }

        /// <inheritdoc />
        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
        {
            // No device access is needed because the maximum is the constant
            // SoundBalanceConverter.MaxSteps. Since the method is not async, Side.None throws at
            // call time instead of through the returned ValueTask.
            return side == Side.None
                ? throw new InvalidSideException(Side.None)
                : new ValueTask<int>(SoundBalanceConverter.MaxSteps);
        }

        private async Task<bool> WriteSoundBalanceAsync(Side side, SoundBalance soundBalance, CancellationToken cancellationToken)
        {
            try
            {
                // Only Position is compared. When it matches, the passed object still replaces the
                // cache without notification, and true is returned with no device write. A null
                // cache always leads to a device write.
                if (GetSoundBalance(side) != null && GetSoundBalance(side).Position == soundBalance.Position)
                {
                    Logger.Log.Message(
                        $"Sound balance position is already set to {soundBalance.Position}.",
                        HearingSystem.ToString(side));
                    SetSoundBalance(side, soundBalance, false);
                    return true;
                }

                Logger.Log.Message(
                    $"Write sound balance to {soundBalance.Percentage} %.",
                    HearingSystem.ToString(side));

                bool result;

                // The basic control protocol is preferred, then advanced, then FAPI; a device
                // supporting none of them throws.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsBasicControlProtocol(side))
                {
                    result = await _basicCommandProtocol.WriteSoundBalanceAsync(soundBalance, HearingSystem, side, cancellationToken);
                }
                else if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    result = await _advancedCommandProtocol.WriteSoundBalanceAsync(soundBalance, HearingSystem, side, cancellationToken);
                }
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    result = await _fapiCommandProtocol.WriteSoundBalanceAsync(soundBalance, HearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new DeviceDoesNotSupportOperationException();
                }

                if (result)
                {
                    // The cache is updated without notifying, so the manager's own writes never
                    // raise SoundBalanceChanged; a failed write leaves the cache as it was.
                    SetSoundBalance(side, soundBalance, false);
                }

                return result;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                // Unsupported-operation errors reach the caller unchanged, while any other failure
                // is logged and reported as false.
                throw;
            }
            catch (Exception ex)
            {
                Logger.Log.Exception(ex, null, Logger.LogChannels.LcBle, HearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// This handler is async void, so an exception escaping it could not reach the code that
        /// raised the event. The try block therefore covers the configuration read as well as the
        /// conversion, and that read runs with no cancellation token.
        /// </summary>
        private async void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;

            try
            {
                var previousValue = GetSoundBalance(side);
                var soundControlShape = await GetSoundControlShapeAsync(side, default);
                var soundBalance = _activeProgramInfoProtocol.ToSoundBalance(args.Id, args.Data, soundControlShape);

                // Change detection uses Percentage, while writes compare Position. A null previous
                // value always counts as a change, so the first push after a disconnect raises the
                // event.
                if (previousValue == null || previousValue.Percentage != soundBalance.Percentage)
                {
                    Logger.Log.Message(
                        $"Sound balance changed from {(previousValue == null ? "null" : previousValue.Percentage.ToString())} % to {soundBalance.Percentage} %.",
                        HearingSystem.ToString(side));
                    SetSoundBalance(side, soundBalance, true);
                }
            }
            catch (Exception ex)
            {
                Logger.Log.Exception(ex, null, Logger.LogChannels.LcBle, HearingSystem.ToString(side));
            }
        }

        internal SoundBalance GetSoundBalance(Side side)
        {
            // Any side other than Left, including None, reads the right-side field.
            return side == Side.Left ? _leftSoundBalance : _rightSoundBalance;
        }

        internal void SetSoundBalance(Side side, SoundBalance value, bool notify)
        {
            // A side other than Left or Right changes no field but still runs the logging and
            // notification below.
            switch (side)
            {
                case Side.Left:
                    _leftSoundBalance = value;
                    break;
                case Side.Right:
                    _rightSoundBalance = value;
                    break;
            }

            // Null is stored without being logged or announced, so a reset after a disconnect is
            // silent.
            if (value == null)
            {
                return;
            }

            Logger.Log.Message($"{side} Sound Balance is set to {value.Percentage} %.", HearingSystem.ToString(side));

            if (!notify)
            {
                return;
            }

            // Only device-pushed changes pass notify as true.
            SoundBalanceChanged?.Invoke(this, new SoundBalanceChangedArgs(side, value));
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetSoundBalance(side) != null)
            {
                return;
            }

            // Asks the active program info manager to read this side, passing this manager as the
            // requester; false means no data was read.
            var dataRead = await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken);

            if (!dataRead)
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            var activeProgramInfoArgs = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            // The shape read uses default instead of the caller's token, so cancelling the read
            // does not stop this step.
            var soundControlShape = await GetSoundControlShapeAsync(side, default);
            var soundBalance = _activeProgramInfoProtocol.ToSoundBalance(activeProgramInfoArgs.Id, activeProgramInfoArgs.Data, soundControlShape);

            // The first value is cached without notification, because it is an initial read rather
            // than a change.
            SetSoundBalance(side, soundBalance, false);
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
            // Only Disconnected clears the cache; every other state is ignored.
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            SetSoundBalance(side, null, false);
        }
    }
}
