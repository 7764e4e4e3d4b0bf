/*
 * Keeps a cached CROS volume for each side and answers CROS questions from the side's
 * configuration, which is read again on every call. A side's cache is filled on its first read
 * from the active program info manager and refreshed by ActiveProgramInfoChanged notifications,
 * which also raise CrosVolumeChanged. It is overwritten silently after a successful write and set
 * to null when that side disconnects. A write goes to the device through the basic, advanced or
 * FAPI command protocol, tried in that order. The device write is skipped when the cached position
 * already equals the requested one.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.DataStructures.ExtensionMethods;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities.Volume;
using Foundation.Core.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Manager.CrosVolumeManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleCrosVolumeManager : IBleCrosVolumeManager
    {
        private readonly IBasicCommandProtocol _basicCommandProtocol;

        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;

        private readonly IFapiCommandProtocol _fapiCommandProtocol;

        /// <summary>
        /// Last known CROS volume of the left side. Null means it has not been read yet or was
        /// cleared by a disconnect, and in that case GetCrosVolumeAsync reads it again through
        /// InitializeAsync.
        /// </summary>
        private CrosVolume _leftCrosVolumeInPercent;

        private CrosVolume _rightCrosVolumeInPercent;

        /// <summary>
        /// Each protocol that is not passed in is resolved from the service locator, so tests can
        /// inject their own and production code can pass only the hearing system.
        /// </summary>
        public BleCrosVolumeManager(IBleHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol =
               null, IAdvancedCommandProtocol advancedCommandProtocol = null, IFapiCommandProtocol fapiCommandProtocol = null, IBasicCommandProtocol basicCommandProtocol = null)
        {
            this._activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            this._advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            this._fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            this._basicCommandProtocol = basicCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IBasicCommandProtocol>();

            this.HearingSystem = hearingSystem;
            // Connection handlers are attached only for sides present when the manager is built,
            // so only those sides have their cache cleared on disconnect.
            this.HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += this.OnActiveProgramInfoChanged;

            if (this.HearingSystem.HasLeft())
            {
                this.HearingSystem.Left.ConnectionStateChanged += this.OnConnectionStateChangedLeft;
            }

            if (this.HearingSystem.HasRight())
            {
                this.HearingSystem.Right.ConnectionStateChanged += this.OnConnectionStateChangedRight;
            }
        }

        public event EventHandler<CrosLevelChangedArgs> CrosVolumeChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// Reads the configuration on every call with no caching, and returns true only for
        /// HiCrosType.Cros, so a BiCros device gives false here.
        /// </summary>
        public async ValueTask<bool> IsCrosAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration configuration =
                await this.HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);

            bool isCross = configuration.HiCrosType == HiCrosType.Cros;
            Log.Message("Is " + (isCross ? "" : "not") + " Cros device.", this.HearingSystem.ToString(side));

            return isCross;
        }

        public async ValueTask<bool> IsBiCrosAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration configuration =
                await this.HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);

            bool isBiCros = configuration.HiCrosType == HiCrosType.BiCros;
            Log.Message("Is " + (isBiCros ? "" : "not") + " BiCros device.", this.HearingSystem.ToString(side));

            return isBiCros;
        }

        /// <summary>
        /// Because InitializeAsync returns at once when a value is cached, only the first call
        /// after construction or after a disconnect touches the device.
        /// </summary>
        public async ValueTask<CrosVolume> GetCrosVolumeAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            await this.InitializeAsync(cancellationToken, side);

            return this.GetCrosVolume(side);
        }

        /// <summary>
        /// Bilateral fans out to every hearing aid in the system, while Left and Right write to one
        /// side only; any other value throws before a write starts.
        /// </summary>
        public async Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await this.WriteCrosVolumeAsync(crosVolume, Side.Left, cancellationToken);

                case ReceiverSide.Right:
                    return await this.WriteCrosVolumeAsync(crosVolume, Side.Right, cancellationToken);

                case ReceiverSide.Bilateral:
                    return await this.WriteCrosVolumeAsync(crosVolume, cancellationToken);

                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <summary>
        /// Starts every side's write at once and returns true only if each one returned true. With
        /// no hearing aids the result is true. Other failures are already turned into false per
        /// side, but DeviceDoesNotSupportOperationException propagates out of WhenAll.
        /// </summary>
        public async Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, CancellationToken cancellationToken)
        {
            List<Task<bool>> tasks =
                this.HearingSystem.HearingAids.Select(hearingAid => this.WriteCrosVolumeAsync(crosVolume, hearingAid.Side, cancellationToken))
                    .ToList();

            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }

        /// <summary>
        /// Unknown is rejected before the configuration is read. After HasProgram succeeds, the
        /// program id is used directly as the index into Programs.
        /// </summary>
        public async ValueTask<bool> IsCrosStreamingAvailableAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            if (programId == ProgramId.Unknown)
            {
                throw new InvalidValueException("Cannot get the information for unknown program Id.");
            }

            Foundation.Core.BusinessLayer.DataStructures.Configuration.Configuration configuration =
                await this.HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken);

            if (!configuration.HasProgram(programId))
            {
                throw new InvalidValueException($"Number of programs is {configuration.Programs.Count} but request id was {programId}");
            }

            bool isCrosEnabled = configuration.Programs[(int)programId].CrosEnabled;
            Log.Message($"Cros is {(isCrosEnabled ? string.Empty : "not")} enabled for {programId}.", this.HearingSystem.ToString(side));

            return isCrosEnabled;
        }

        /// <summary>
        /// Returns CrosVolumeConverter.MaxSteps for every valid side without any device access; the
        /// side only matters for the Side.None check.
        /// </summary>
        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(Side.None);
            }

            return new ValueTask<int>(CrosVolumeConverter.MaxSteps);
        }

        private async Task<bool> WriteCrosVolumeAsync(CrosVolume crosVolume, Side side, CancellationToken cancellationToken)
        {
            try
            {
                Log.Message($"Write cros volume to {crosVolume.Percentage} %.", this.HearingSystem.ToString(side));

                // The position is recomputed for the active program info version of this aid
                // before being compared or written, on a copy of its own, so a CrosVolume passed
                // to both sides is not shared between their writes and caches.
                crosVolume = CrosVolume.FromSlider((byte)crosVolume.Level);
                crosVolume.UpdatePosition(await this.HearingSystem.ProtocolsManagerInternal.GetActiveProgramInfoVersion(side));

                // If the cached position already equals the recomputed one, no device write is
                // sent. The new volume is still stored without an event, so the cached percentage
                // follows the caller.
                CrosVolume crosState = this.GetCrosVolume(side);

                if (crosState != default)
                {
                    if (crosState.Position == crosVolume.Position)
                    {
                        this.SetCrosVolume(side, crosVolume, false);

                        return true;
                    }
                }

                bool result;
                // Protocol preference is basic, then advanced, then FAPI. The FAPI support check
                // is synchronous, unlike the other two.
                if (await this.HearingSystem.ProtocolsManagerInternal.SupportsBasicControlProtocol(side))
                {
                    result = await this._basicCommandProtocol.WriteCrosVolumeAsync(crosVolume, this.HearingSystem, side, cancellationToken);
                }
                else if (await this.HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    result = await this._advancedCommandProtocol.WriteCrosVolumeAsync(crosVolume, this.HearingSystem, side, cancellationToken);
                }
                else if (this.HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    result = await this._fapiCommandProtocol.WriteCrosVolumeAsync(crosVolume, this.HearingSystem, side, cancellationToken);
                }
                else
                {
                    // Raised when the side supports none of the three protocols. It is rethrown
                    // below, so callers see it instead of a false result.
                    throw new DeviceDoesNotSupportOperationException();
                }

                // The cache changes only after the device reports success, and no
                // CrosVolumeChanged is raised for the caller's own write.
                if (result)
                {
                    this.SetCrosVolume(side, crosVolume, false);
                }

                return result;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception exception)
            {
                // Any other failure, including cancellation, is logged for this side and reported
                // as false.
                Log.Exception(exception, side: this.HearingSystem.ToString(side));

                return false;
            }
        }

        /// <summary>
        /// Runs on device notifications, so every exception is logged and swallowed instead of
        /// escaping into the notifying code.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            Side side = args.Side;

            try
            {
                CrosVolume oldCrosVolume = this.GetCrosVolume(side);
                CrosVolume crosVolume = this._activeProgramInfoProtocol.ToCrosVolume(args.Id, args.Data);

                // Updates and notifies only when nothing is cached or the percentage differs. For
                // example, a notification carrying 40 % while 40 % is cached changes nothing and
                // raises no event.
                if (oldCrosVolume == default || oldCrosVolume.Percentage != crosVolume.Percentage)
                {
                    Log.Message($"CROS volume changed from {(oldCrosVolume == default ? "null" : $"{oldCrosVolume.Percentage}")} % " +
                                $"to {crosVolume.Percentage} %.",
                                this.HearingSystem.ToString(side));

                    this.SetCrosVolume(side, crosVolume, true);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception, side: this.HearingSystem.ToString(side));
            }
        }

        internal CrosVolume GetCrosVolume(Side side)
        {
            // Any side other than Left, including Side.None, reads the right-side field.
            return side == Side.Left ? this._leftCrosVolumeInPercent : this._rightCrosVolumeInPercent;
        }

        internal void SetCrosVolume(Side side, CrosVolume value, bool notify)
        {
            // Side.None matches no case, so nothing is stored, yet the value is still logged and
            // can still be announced below.
            switch (side)
            {
                case Side.Left:
                    this._leftCrosVolumeInPercent = value;
                    break;
                case Side.Right:
                    this._rightCrosVolumeInPercent = value;
                    break;
            }

            // A null value clears the cache but is neither logged nor announced.
            if (value == default)
            {
                return;
            }

            Log.Message($"{side} Cros Volume is set to {value.Percentage} %.", this.HearingSystem.ToString(side));

            if (!notify)
            {
                return;
            }

            this.CrosVolumeChanged?.Invoke(this, new CrosLevelChangedArgs(side, value));
        }

        /// <summary>
        /// Reads the side only when its cache is empty. A false result from the active program info
        /// manager becomes a BleWrapperException, and a successful read is stored without raising
        /// CrosVolumeChanged.
        /// </summary>
        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (this.GetCrosVolume(side) != default)
            {
                return;
            }

            if (!await this.HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            CharacteristicEventArgs activeProgramInfo = this.HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);

            this.SetCrosVolume(side, this._activeProgramInfoProtocol.ToCrosVolume(activeProgramInfo.Id, activeProgramInfo.Data), false);
        }

        private void OnConnectionStateChangedRight(object sender, ConnectionState e)
        {
            this.OnConnectionStateChanged(Side.Right, e);
        }

        private void OnConnectionStateChangedLeft(object sender, ConnectionState e)
        {
            this.OnConnectionStateChanged(Side.Left, e);
        }

        /// <summary>
        /// Only Disconnected clears the cache; every other state leaves the cached value in place.
        /// </summary>
        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            this.SetCrosVolume(side, null, false);
        }
    }
}
