/*
 * Keeps one cached volume per side and hands it out, reading it from the active program info the
 * first time a side is asked for. Writes go to the device through the basic, advanced or FAPI
 * command protocol, picked per side in that order of preference, and the cache is updated only
 * when the write succeeds. Notifications about active program info and program changes keep the
 * cache in step with the device, and VolumeChanged is raised only from those notifications. A
 * disconnect clears the cache for that side, so the next read fetches the volume from the device
 * again.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Models;
using Locator = Foundation.Core.BusinessLayer.Locator.BasicLocator;
using BusinessLayer = Foundation.Core.BusinessLayer;
using DataModelLayer = Foundation.Core;

using static Foundation.Core.BusinessLayer.Utilities.Volume.VolumeHelper;
using static Foundation.Core.BusinessLayer.Logger.Log;

// ReSharper disable once CheckNamespace
namespace BleWrapper.Core.Internals.Manager.VolumeManager
{
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleVolumeManager : IBleVolumeManager
    {
        /// <summary>
        /// The four command protocols are chosen in the constructor and never change afterwards.
        /// Each write and mute call picks one of them per side, based on what the protocols manager
        /// reports for that side.
        /// </summary>
        private readonly IBasicCommandProtocol _basicCommandProtocol;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;

        /// <summary>
        /// A null entry means the side has not been read yet, or it was cleared by a disconnect.
        /// Several paths check for null before they do anything else.
        /// </summary>
        private DataModelLayer.Models.Volume _leftVolume;
        private DataModelLayer.Models.Volume _rightVolume;
        /// <summary>
        /// Raised only when SetVolume gets notify = true. In this class that happens only in
        /// OnActiveProgramInfoChanged, so writes and the first read never raise it.
        /// </summary>
        public event EventHandler<VolumeChangedArgs> VolumeChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// Handles Volume related requests.
        /// </summary>
        /// <param name="hearingSystem">The hearing system.</param>
        /// <param name="activeProgramInfoProtocol">The active program info protocol.</param>
        /// <param name="advancedCommandProtocol">The advanced command protocol.</param>
        /// <param name="fapiCommandProtocol">The fapi command protocol.</param>
        /// <param name="basicCommandProtocol">The basic command protocol.</param>
        internal BleVolumeManager(
            IBleHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeProgramInfoProtocol = null,
            IAdvancedCommandProtocol advancedCommandProtocol = null,
            IFapiCommandProtocol fapiCommandProtocol = null,
            IBasicCommandProtocol basicCommandProtocol = null)
        {
            // Passing an instance overrides the locator lookup. A null argument resolves the
            // default registration from BasicLocator.
            _activeProgramInfoProtocol = activeProgramInfoProtocol ??
                                         Locator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();

            _advancedCommandProtocol = advancedCommandProtocol ??
                                       Locator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();

            _fapiCommandProtocol = fapiCommandProtocol ??
                                   Locator.CurrentBasic.Resolve<IFapiCommandProtocol>();

            _basicCommandProtocol = basicCommandProtocol ??
                                    Locator.CurrentBasic.Resolve<IBasicCommandProtocol>();

            HearingSystem = hearingSystem;

            // These subscriptions keep the cache current when the device reports a new active
            // program info. They also let the program-change handler resend the unmute command on
            // devices that need it.
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            HearingSystem.ProgramManager.ProgramChanged += OnProgramChanged;

            // Only sides that are present get a connection handler. A side the system does not
            // have never clears its cache entry.
            if (HearingSystem.HasLeft())
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;

            if (HearingSystem.HasRight())
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
        }

        /// <summary>
        /// Gets the volume.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="cancellationToken">The CancellationToken.</param>
        /// <returns>The Volume.</returns>
        public async ValueTask<DataModelLayer.Models.Volume> GetVolumeAsync(
            BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken)
        {
            // None has to be rejected here because GetVolume maps every side other than Left to
            // the right cache. Without this guard, None would quietly return the right volume.
            if (side == BusinessLayer.DataStructures.Configuration.Side.None)
                throw new InvalidSideException(side);

            // This is a no-op if the side is already cached. Otherwise it reads from the device
            // and fills the cache.
            await InitializeAsync(cancellationToken, side).ConfigureAwait(false);

            return GetVolume(side);
        }

        /// <summary>
        /// Writes the volume asynchronously.
        /// </summary>
        /// <param name="volume">The volume.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
        /// <returns>The Task.</returns>
        public async Task<bool> WriteVolumeAsync(DataModelLayer.Models.Volume volume, CancellationToken cancellationToken,
            BusinessLayer.DataStructures.ReceiverSide receiverSide)
        {
            // Left and Right write a single side. Both fans the write out to every hearing aid in
            // the system through the overload below.
            switch (receiverSide)
            {
                case BusinessLayer.DataStructures.ReceiverSide.Left:
                    return await WriteVolumeAsync(BusinessLayer.DataStructures.Configuration.Side.Left, volume, cancellationToken)
                        .ConfigureAwait(false);
                case BusinessLayer.DataStructures.ReceiverSide.Right:
                    return await WriteVolumeAsync(BusinessLayer.DataStructures.Configuration.Side.Right, volume, cancellationToken)
                        .ConfigureAwait(false);
                case BusinessLayer.DataStructures.ReceiverSide.Both:
                    return await WriteVolumeAsync(volume, cancellationToken).ConfigureAwait(false);
                default:
                    throw new BusinessLayer.DataStructures.InvalidReceiverSideException(receiverSide);
            }
        }

        /// <summary>
        /// Writes the volume asynchronously.
        /// </summary>
        /// <param name="volume">The volume.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
        /// <returns>The Task.</returns>
        public async Task<bool> WriteVolumeAsync(DataModelLayer.Models.Volume volume, CancellationToken cancellationToken)
        {
            // One write is started per hearing aid, and they all run at the same time. Each write
            // returns false for ordinary failures but throws
            // DeviceDoesNotSupportOperationException, and WhenAll then rethrows that exception.
            var tasks = HearingSystem.HearingAids.Select(hearingAid =>
                WriteVolumeAsync(hearingAid.Side, volume, cancellationToken)).ToList();

            await Task.WhenAll(tasks);

            // By this point every task has finished, so Result does not block. The result is true
            // only if every side succeeded, and it is also true when the system has no hearing
            // aids.
            return tasks.All(x => x.Result);
        }

        /// <summary>
        /// Gets the volume control step size asynchronously.
        /// </summary>
        /// <param name="side">The  <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
        /// <returns>Volume control step size.</returns>
        public async ValueTask<DataModelLayer.Models.VolumeControlStepSize> GetVolumeControlStepSizeAsync(
            BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken)
        {
            // Reject None before reading the configuration, as the other per-side queries also do.
            if (side == BusinessLayer.DataStructures.Configuration.Side.None)
                throw new InvalidSideException(side);

            // Get from config
            var configuration =
                await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken)
                    .ConfigureAwait(false);
            // This is the raw VcStepSize number from the device configuration, mapped below. For
            // example, 2 gives Medium, 4 gives LargeImpaired, and any value outside 0..4 (such as
            // 7) gives NoAvailable.
            var configStepSize = configuration.VcStepSize;

            Message($"Volume step size value is {configStepSize}.", HearingSystem.ToString(side),
                BusinessLayer.Logger.LogChannels.Internal);

            switch (configStepSize)
            {
                case 0:
                    return DataModelLayer.Models.VolumeControlStepSize.NoStep;
                case 1:
                    return DataModelLayer.Models.VolumeControlStepSize.Small;
                case 2:
                    return DataModelLayer.Models.VolumeControlStepSize.Medium;
                case 3:
                    return DataModelLayer.Models.VolumeControlStepSize.Large;
                case 4:
                    return DataModelLayer.Models.VolumeControlStepSize.LargeImpaired;
                default:
                    return DataModelLayer.Models.VolumeControlStepSize.NoAvailable;
            }
        }

        /// <summary>
        /// Determines whether the volume is decoupled asynchronously.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
        /// <returns>True if the volume is decoupled, otherwise false.</returns>
        public async ValueTask<bool> IsVolumeDecoupledAsync(
            BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken)
        {
            if (side == BusinessLayer.DataStructures.Configuration.Side.None)
                throw new InvalidSideException(side);

            // The configuration is read again on every call, and the result is not cached in this
            // class.
            var settingFromConfig =
                (await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken)
                    .ConfigureAwait(false)).VolumeControlDecoupled;

            Message($"Volume is {(settingFromConfig ? "" : "not")} decoupled .",
                HearingSystem.ToString(side), BusinessLayer.Logger.LogChannels.Internal);

            return settingFromConfig;
        }

        /// <summary>
        /// Determines whether the volume control available asynchronously.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="programId">The Program Id.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
        /// <returns>True if the volume control is available otherwise false. </returns>
        /// <exception cref="InvalidValueException">
        /// Cannot get the information for unknown program Id.
        /// or
        /// Number of programs is {configuration.Programs.Count} but request id was {programId}
        /// </exception>
        public async ValueTask<bool> IsVolumeControlAvailableAsync(
            BusinessLayer.DataStructures.Configuration.Side side, DataModelLayer.Models.ProgramId programId, CancellationToken cancellationToken)
        {
            if (side == BusinessLayer.DataStructures.Configuration.Side.None)
                throw new InvalidSideException(side);

            // Unknown is rejected before any configuration read, so no device round trip is spent
            // on it.
            if (programId == DataModelLayer.Models.ProgramId.Unknown)
                throw new InvalidValueException("Cannot get the information for unknown program Id.");

            var configuration =
                await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken)
                    .ConfigureAwait(false);


            // HasProgram guards the index below, so an id with no matching program throws
            // InvalidValueException instead of an index error.
            if (!configuration.HasProgram(programId))
                throw new InvalidValueException(
                    $"Number of programs is {configuration.Programs.Count} but request id was {programId}");

            // The ProgramId enum value is used directly as the list index. For example, an id
            // whose numeric value is 2 reads Programs[2].
            var isVolControlAvailable = configuration.Programs[(int)programId].IsVolumeControlAvailable;

            Message($"Volume Control is {(isVolControlAvailable ? "" : "not")} available for {programId}.",
                HearingSystem.ToString(side),
                BusinessLayer.Logger.LogChannels.Internal);

            return isVolControlAvailable;
        }

        /// <summary>
        /// Gets the maximal position asynchronously.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
        /// <returns>The maximum steps for moving between 0% and 100% volume with the device value steps.</returns>
        public async ValueTask<int> GetMaximalPositionAsync(
            BusinessLayer.DataStructures.Configuration.Side side, CancellationToken cancellationToken)
        {
            if (side == BusinessLayer.DataStructures.Configuration.Side.None)
                throw new InvalidSideException(side);

            // The step count depends on both the platform and the firmware version. Both are
            // fetched from their managers, and the firmware version is cached after its first
            // read.
            var platform = await HearingSystem.PlatformManager.GetPlatformAsync(side, cancellationToken).ConfigureAwait(false);
            var firmwareVersion = await HearingSystem.FirmwareVersionManager.GetFirmwareVersionAsync(side, cancellationToken)
                .ConfigureAwait(false);

            return GetMaxSteps(platform, firmwareVersion);
        }

        /// <summary>
        /// Writes the volume asynchronously.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="newVolume">The new Volume.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
        /// <returns>True if the volume is successfully changed otherwise false.</returns>
        /// <exception cref="DeviceDoesNotSupportOperationException">The device supports none of the control protocols.</exception>
        private async Task<bool> WriteVolumeAsync(BusinessLayer.DataStructures.Configuration.Side side,
            DataModelLayer.Models.Volume newVolume, CancellationToken cancellationToken)
        {
            try
            {
                Message($"Write volume to {newVolume.Percentage} %", HearingSystem.ToString(side),
                    BusinessLayer.Logger.LogChannels.Internal);

                var currentVolume = GetVolume(side);
                // If the position is unchanged, nothing is sent to the device. The new object
                // still replaces the cached one, without notification, and the call reports
                // success.
                if (currentVolume != null && currentVolume.Position == newVolume.Position)
                {
                    Message(
                        $"No update in volume position required ({currentVolume.Percentage} % -> {newVolume.Percentage} %).");
                    SetVolume(side, newVolume, false);
                    return true;
                }

                // The mute or unmute is sent before the volume itself. If it fails, a
                // BleWrapperException is thrown, caught below, logged, and the method returns
                // false.
                await UpdateReceiverMuteAsync(side, currentVolume, newVolume, cancellationToken).ConfigureAwait(false);

                bool result;

                // Protocol precedence is basic, then advanced, then FAPI. The first two support
                // checks are asynchronous, while the FAPI check is synchronous.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsBasicControlProtocol(side).ConfigureAwait(false))
                {
                    result = await _basicCommandProtocol
                        .WriteVolumeAsync(newVolume, HearingSystem, side, cancellationToken)
                        .ConfigureAwait(false);
                }
                else if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side).ConfigureAwait(false))
                {
                    result = await _advancedCommandProtocol
                        .WriteVolumeAsync(newVolume, HearingSystem, side, cancellationToken)
                        .ConfigureAwait(false);
                }
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    result = await _fapiCommandProtocol
                        .WriteVolumeAsync(newVolume, HearingSystem, side, cancellationToken)
                        .ConfigureAwait(false);
                }
                else
                {
                    // No usable protocol means the operation cannot be done at all. This exception
                    // is rethrown below instead of being turned into false.
                    throw new DeviceDoesNotSupportOperationException();
                }

                if (result)
                {
                    Message($"{side} Volume is successfully written to {newVolume.Percentage} %.",
                        HearingSystem.ToString(side), BusinessLayer.Logger.LogChannels.Internal);

                    // The cache is updated only after the device confirms the write, and no event
                    // is raised. Listeners hear about the change only when the device reports it
                    // back through active program info.
                    SetVolume(side, newVolume, false);
                }

                return result;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                // This exception propagates so callers can tell "not supported" apart from an
                // ordinary failure, which returns false.
                throw;
            }
            catch (Exception e)
            {
                // Any other failure, including cancellation and mute errors, is logged against
                // this side and the method falls through to return false.
                Exception(e, channels: BusinessLayer.Logger.LogChannels.Internal, type: HearingSystem.ToString(side));
            }

            return false;
        }

        /// <summary>
        /// Updates the receiver mute asynchronously.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="currentVolume">The current Volume.</param>
        /// <param name="newVolume">The new volume.</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
        /// <exception cref="BleWrapperException">
        /// Failed to unmute hearing aid.
        /// or
        /// Failed to mute hearing aid.
        /// </exception>
        private async Task UpdateReceiverMuteAsync(
            BusinessLayer.DataStructures.Configuration.Side side, DataModelLayer.Models.Volume currentVolume, DataModelLayer.Models.Volume newVolume,
            CancellationToken cancellationToken)
        {
            // Unmute is sent when the new volume asks for Unmute and the cache is missing or not
            // known to be Unmuted. For example, a null cache plus a request for Unmute sends an
            // unmute.
            if ((currentVolume == null || currentVolume.ReceiverState != DataModelLayer.Models.ReceiverMute.Unmuted) &&
                newVolume.ReceiverState == DataModelLayer.Models.ReceiverMute.Unmute)
            {
                if (!await WriteReceiverMuteStateAsync(side, false, cancellationToken).ConfigureAwait(false))
                    throw new BleWrapperException("Failed to unmute hearing aid.");
            }
            else if ((currentVolume == null || currentVolume.ReceiverState != DataModelLayer.Models.ReceiverMute.Muted) &&
                     newVolume.ReceiverState == DataModelLayer.Models.ReceiverMute.Mute)
            {
                if (!await WriteReceiverMuteStateAsync(side, true, cancellationToken).ConfigureAwait(false))
                    throw new BleWrapperException("Failed to mute hearing aid.");
            }
        }

        /// <summary>
        /// Mute changes support only the advanced and FAPI protocols. Unlike volume writes, the
        /// basic protocol is not tried here, so a device with only basic support throws.
        /// </summary>
        internal async Task<bool> WriteReceiverMuteStateAsync(
            BusinessLayer.DataStructures.Configuration.Side side, bool muteReceiver, CancellationToken cancellationToken)
        {
            Message(muteReceiver ? "Mute receiver." : "Un-mute receiver.", HearingSystem.ToString(side),
                BusinessLayer.Logger.LogChannels.Internal);

            bool result;
            if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side).ConfigureAwait(false))
            {
                result = await _advancedCommandProtocol
                    .WriteReceiverMuteStateAsync(muteReceiver, HearingSystem, side, cancellationToken)
                    .ConfigureAwait(false);
            }
            else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                result = await _fapiCommandProtocol
                    .WriteReceiverMuteStateAsync(muteReceiver, HearingSystem, side, cancellationToken)
                    .ConfigureAwait(false);
            }
            else
            {
                throw new DeviceDoesNotSupportOperationException();
            }

            if (result)
            {
                // The cached receiver state is set to the resulting state (Muted or Unmuted)
                // without notification. If nothing is cached for the side, nothing is recorded.
                UpdateReceiverState(side, muteReceiver ? DataModelLayer.Models.ReceiverMute.Muted : DataModelLayer.Models.ReceiverMute.Unmuted,
                    false);
            }

            return result;
        }

        /// <summary>
        /// Called when the active program changes asynchronously.
        /// </summary>
        /// <param name="sender">The Sender.</param>
        /// <param name="args">The <see cref="CharacteristicEventArgs"/> instance containing the event data.</param>
        private async void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            // This handler is async void, so nothing awaits it. Every failure has to be caught in
            // this method, or it would escape to the synchronization context.
            var side = args.Side;

            try
            {
                // The previous value is captured before the awaits, so the comparisons below use
                // the state as it was when the notification arrived.
                var previousVolume = GetVolume(side);

                var platform = await HearingSystem.PlatformManager.GetPlatformAsync(side).ConfigureAwait(false);
                var firmwareVersion = await HearingSystem.FirmwareVersionManager.GetFirmwareVersionAsync(side).ConfigureAwait(false);

                // The raw characteristic id and data are decoded into a Volume. The decoding
                // depends on the platform and firmware version read just above.
                var volume = _activeProgramInfoProtocol.ToVolume(args.Id, args.Data, platform, firmwareVersion);

                // A change in receiver state alone updates the cache and raises VolumeChanged.
                if (previousVolume == null || previousVolume.ReceiverState != volume.ReceiverState)
                {
                    Message(
                        $"Receiver state from {(previousVolume == null ? "null" : $"{previousVolume.ReceiverState}")}  to {volume.ReceiverState} ({volume.Percentage} %).",
                        HearingSystem.ToString(side), BusinessLayer.Logger.LogChannels.Internal);

                    SetVolume(side, volume, true);
                }

                // This check is separate from the one above. If both the receiver state and the
                // percentage changed (for example, muted at 40 % to unmuted at 55 %), SetVolume
                // runs twice and VolumeChanged fires twice. If neither changed, the cache keeps
                // its old object.
                if (previousVolume == null || previousVolume.Percentage != volume.Percentage)
                {
                    Message(
                        $"Volume changed from {(previousVolume == null ? "null" : $"{previousVolume.Percentage}")} % to {volume.Percentage} %.",
                        HearingSystem.ToString(side), BusinessLayer.Logger.LogChannels.Internal);

                    SetVolume(side, volume, true);
                }
            }
            catch (Exception e)
            {
                Exception(e, channels: BusinessLayer.Logger.LogChannels.Internal, type: HearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Every side other than Left falls to the right cache, which is why the public getters
        /// reject None first.
        /// </summary>
        internal DataModelLayer.Models.Volume GetVolume(BusinessLayer.DataStructures.Configuration.Side side)
        {
            switch (side)
            {
                case BusinessLayer.DataStructures.Configuration.Side.Left:
                    return _leftVolume;
                default:
                    return _rightVolume;
            }
        }

        internal void SetVolume(BusinessLayer.DataStructures.Configuration.Side side, DataModelLayer.Models.Volume value,
            bool notify)
        {
            // Only Left and Right are stored. For any other side, nothing is stored, but the
            // method still logs and may notify below.
            switch (side)
            {
                case BusinessLayer.DataStructures.Configuration.Side.Left:
                    _leftVolume = value;
                    break;
                case BusinessLayer.DataStructures.Configuration.Side.Right:
                    _rightVolume = value;
                    break;
            }

            // During connection break, the volume is set to null.
            if (value == null) return;

            Message($"{side} Volume is set to {value.Percentage} %.", HearingSystem.ToString(side),
               BusinessLayer.Logger.LogChannels.Internal);

            // Writes, mute updates and the first read pass notify = false. Only device-reported
            // changes reach VolumeChanged listeners.
            if (notify && VolumeChanged != null)
                VolumeChanged?.Invoke(this, new VolumeChangedArgs(side, value));
        }

        /// <summary>
        /// Updates the receiver state.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="mute">The receiver mute state.</param>
        /// <param name="notify">if set to <c>true</c> [notify].</param>
        private void UpdateReceiverState(BusinessLayer.DataStructures.Configuration.Side side, DataModelLayer.Models.ReceiverMute mute, bool notify)
        {
            var volume = GetVolume(side);

            // If no volume is cached yet, a mute result has nowhere to go and is dropped. It is
            // picked up later when the volume is first read.
            if (volume == null) return;

            // The cached object is changed in place. Anyone holding the same Volume reference sees
            // the new receiver state before SetVolume stores it again.
            volume.ReceiverState = mute;
            SetVolume(side, volume, notify);

        }

        /// <summary>
        /// Initializes the volume asynchronously.
        /// </summary>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/>.</param>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <returns>The Task.</returns>
        private async Task InitializeAsync(CancellationToken cancellationToken, BusinessLayer.DataStructures.Configuration.Side side)
        {
            // A cached value means there is nothing to do. Because a disconnect sets the entry to
            // null, the next call after a disconnect reads from the device again.
            if (GetVolume(side) != null)
                return;

            // Passing this to InitializeAsync must return true, or the volume cannot be built. The
            // failure is reported as a BleWrapperException to GetVolumeAsync.
            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken).ConfigureAwait(false))
                throw new BleWrapperException("Cannot initialize values.");

            var activeProgramInfo = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);

            var platform = await HearingSystem.PlatformManager.GetPlatformAsync(side).ConfigureAwait(false);
            var firmwareVersion = await HearingSystem.FirmwareVersionManager.GetFirmwareVersionAsync(side).ConfigureAwait(false);

            // The volume is decoded the same way as in OnActiveProgramInfoChanged, so the first
            // read and later notifications produce comparable values.
            var newValue =
                _activeProgramInfoProtocol.ToVolume(activeProgramInfo.Id, activeProgramInfo.Data, platform, firmwareVersion);

            // The initial value is cached without notification, so listeners are not told about
            // this read.
            SetVolume(side, newValue, false);
            Message($"Initial Volume is {newValue.Percentage} %");
        }

        /// <summary>
        /// Called when the program changes asynchronously.
        /// </summary>
        /// <param name="sender">The Sender.</param>
        /// <param name="e">The <see cref="ProgramInfoChangedArgs"/> instance containing the event data.</param>
        private async void OnProgramChanged(object sender, ProgramInfoChangedArgs e)
        {
            // The hearing aid is resolved outside the try so the catch block can name it in the
            // log.
            var hearingAid = HearingSystem.GetHearingAidInternal(e.Side);
            try
            {
                var platform = await HearingSystem.PlatformManager.GetPlatformAsync(e.Side).ConfigureAwait(false);
                var firmwareVersion = await HearingSystem.FirmwareVersionManager.GetFirmwareVersionAsync(e.Side).ConfigureAwait(false);

                // On platform and firmware combinations where the VolumeHelper check is true, a
                // program change is followed by resending the unmute command whenever the cache
                // says the receiver is Unmuted.
                if (RequiresExplicitMuteChange(platform, firmwareVersion))
                {
                    if (GetVolume(e.Side)?.ReceiverState == DataModelLayer.Models.ReceiverMute.Unmuted)
                    {
                        // A new CancellationToken cannot be cancelled, so this write runs until
                        // the protocol call completes.
                        await WriteReceiverMuteStateAsync(e.Side, false, new CancellationToken()).ConfigureAwait(false);
                    }
                }
            }
            catch (Exception exception)
            {
                // This handler is also async void, so every failure is logged here and does not
                // propagate.
                Exception(exception, channels: BusinessLayer.Logger.LogChannels.Internal, type: hearingAid.ToString());
            }
        }

        /// <summary>
        /// Called when the right connection state changes.
        /// </summary>
        /// <param name="sender">The Sender.</param>
        /// <param name="e">The <see cref="ConnectionState"/> instance containing the event data.</param>
        private void OnConnectionStateChangedRight(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(BusinessLayer.DataStructures.Configuration.Side.Right, e);
        }

        /// <summary>
        /// Called when the left connection state changes.
        /// </summary>
        /// <param name="sender">The Sender.</param>
        /// <param name="e">The <see cref="ConnectionState"/> instance containing the event data.</param>
        private void OnConnectionStateChangedLeft(object sender, ConnectionState e)
        {
            OnConnectionStateChanged(BusinessLayer.DataStructures.Configuration.Side.Left, e);
        }

        /// <summary>
        /// Called when the connection state changes.
        /// </summary>
        /// <param name="side">The <see cref="BusinessLayer.DataStructures.Configuration.Side"/>.</param>
        /// <param name="state">The State.</param>
        private void OnConnectionStateChanged(BusinessLayer.DataStructures.Configuration.Side side, ConnectionState state)
        {
            // Only Disconnected clears the cache, and other state changes keep it. Once the entry
            // is cleared, the next GetVolumeAsync reinitializes from the device, and the next
            // write cannot skip as "unchanged".
            if (state != ConnectionState.Disconnected) return;
            SetVolume(side, null, false);
        }
    }
}
