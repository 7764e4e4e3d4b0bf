/*
 * Keeps a cache of tele-audiology equalizer gains for each side of a hearing system and exposes
 * reads, writes and change notifications over it. A read fills an empty side lazily from the
 * active program info manager. A write goes through the advanced control protocol when the side
 * supports it, otherwise through the FAPI protocol, and updates the cache without raising the
 * event. Active program info notifications are decoded into bands and, when any of the four gains
 * differ, replace the cached value and raise TeleAudiologyEqualizerGainsChanged. A disconnect
 * clears that side's cache, so the next read initializes it again.
 */
using System;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Models;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Manager.TeleAudiologyManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleTeleAudiologyManager : IBleTeleAudiologyManager
    {
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        /// <summary>
        /// A null value in either side field means the side has not been loaded yet or was cleared
        /// by a disconnect.
        /// </summary>
        private TeleAudiology _leftEqualizerBands;
        private TeleAudiology _rightEqualizerBands;

        public event EventHandler<TeleAudiologyChangedArgs> TeleAudiologyEqualizerGainsChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        internal BleTeleAudiologyManager(IBleHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeProgramInfoProtocol = null,
            IAdvancedCommandProtocol advancedCommandProtocol = null,
            IFapiCommandProtocol fapiCommand = null)
        {
            // A protocol passed explicitly takes precedence; passing null resolves it from
            // BasicLocator.CurrentBasic instead.
            _advancedCommandProtocol = advancedCommandProtocol ??
                                       BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _fapiCommandProtocol = fapiCommand ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _activeProgramInfoProtocol = activeProgramInfoProtocol ??
                                         BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();

            HearingSystem = hearingSystem;
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;

            // Only sides present at construction get a connection handler, so a side added later
            // never has its cache cleared by a disconnect.
            if (HearingSystem.HasLeft())
            {
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }

            if (HearingSystem.HasRight())
            {
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }
        }

        /// <inheritdoc cref="IBleTeleAudiologyManager.GetEqualizerGainsAsync"/>
        public async ValueTask<TeleAudiology> GetEqualizerGainsAsync(
            Side side,
            CancellationToken cancellationToken)
        {
            // Returns at once when the side is already cached; otherwise it may throw
            // BleWrapperException if initialization fails.
            await InitializeAsync(cancellationToken, side);

            return GetEqualizerBands(side);
        }

        /// <inheritdoc cref="IBleTeleAudiologyManager.WriteEqualizerGainsAsync(Foundation.Core.Models.TeleAudiology,System.Threading.CancellationToken,Foundation.Core.BusinessLayer.DataStructures.ReceiverSide)"/>
        public async Task<bool> WriteEqualizerGainsAsync(TeleAudiology teleAudiology,
            CancellationToken cancellationToken,
            ReceiverSide receiverSide)
        {
            // Left and Right write a single side, Both writes every hearing aid through the other
            // overload, and any other value throws InvalidReceiverSideException.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteTeleAudiologyEqualizerGainsAsync(Side.Left, teleAudiology, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteTeleAudiologyEqualizerGainsAsync(Side.Right, teleAudiology, cancellationToken);
                case ReceiverSide.Both:
                    return await WriteEqualizerGainsAsync(teleAudiology, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        /// <inheritdoc cref="IBleTeleAudiologyManager.WriteEqualizerGainsAsync(Foundation.Core.Models.TeleAudiology, System.Threading.CancellationToken)"/>
        public async Task<bool> WriteEqualizerGainsAsync(TeleAudiology teleAudiology,
            CancellationToken cancellationToken)
        {
            // ToList starts one write per hearing aid immediately and fixes the task list. Without
            // it, the later All call would enumerate the Select again and start the writes a
            // second time.
            var tasks = HearingSystem.HearingAids.Select(hearingAid =>
                WriteTeleAudiologyEqualizerGainsAsync(hearingAid.Side, teleAudiology, cancellationToken))
                .ToList();

            // WhenAll rethrows if any side's write threw, for example
            // DeviceDoesNotSupportOperationException, so the aggregate result below is never
            // reached in that case.
            await Task.WhenAll(tasks);

            // True only if every side reported success; with no hearing aids, All over an empty
            // list yields true.
            return tasks.All(x => x.Result);
        }

        private async Task<bool> WriteTeleAudiologyEqualizerGainsAsync(Side side,
            TeleAudiology teleAudiology,
            CancellationToken cancellationToken)
        {
            Log.Message($"Write TeleAudiology {teleAudiology}.",
                HearingSystem.ToString(side));

            bool result;

            // The advanced control protocol is preferred over FAPI. Its support check is awaited,
            // while the FAPI check is synchronous.
            if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
            {
                result = await _advancedCommandProtocol.WriteTeleAudiologyAsync(teleAudiology,
                    HearingSystem, side, cancellationToken);
            }
            else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                result = await _fapiCommandProtocol.WriteTeleAudiologyAsync(teleAudiology,
                    HearingSystem, side, cancellationToken);
            }
            else
            {
                throw new DeviceDoesNotSupportOperationException();
            }

            // The cache is updated only on success, and notify is false, so a local write raises
            // no changed event; a failed write keeps the previous cached value.
            if (result)
            {
                SetEqualizerBands(side, teleAudiology, false);
            }

            return result;
        }

        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            TeleAudiology oldTeleAudiology = null;

            try
            {
                // A null old value means nothing is cached for this side, and it counts as a
                // change below.
                oldTeleAudiology = GetEqualizerBands(side);
                var newTeleAudiology = _activeProgramInfoProtocol.ToEqualizerBands(args.Id,
                    args.Data);

                // Only the four gain bands are compared, so other differences in TeleAudiology
                // trigger nothing. For example, cached gains (0,2,4,6) against decoded (0,2,5,6)
                // differ in band 3, so the cache is replaced and the event fires.
                if (oldTeleAudiology == null ||
                    oldTeleAudiology.Bands.GainBand1 != newTeleAudiology.Bands.GainBand1 ||
                    GetEqualizerBands(side).Bands.GainBand2 != newTeleAudiology.Bands.GainBand2 ||
                    GetEqualizerBands(side).Bands.GainBand3 != newTeleAudiology.Bands.GainBand3 ||
                    GetEqualizerBands(side).Bands.GainBand4 != newTeleAudiology.Bands.GainBand4)
                {
                    Log.Message(
                        $"Tele Audiology changed from ({(oldTeleAudiology == null ? "null" : GetEqualizerBands(side).ToString())}) to ({newTeleAudiology}).",
                        HearingSystem.ToString(side));

                    SetEqualizerBands(side, newTeleAudiology, true);
                }
            }
            catch (Exception exception)
            {
                // Exceptions are logged and not rethrown. This includes exceptions from decoding
                // and from event subscribers, which run after the cache has already been replaced.
                Log.Exception(exception, null, LogChannels.Wrapper, HearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Only Left and Right are valid here; any other Side value throws InvalidSideException.
        /// </summary>
        private TeleAudiology GetEqualizerBands(Side side)
        {
            TeleAudiology teleAudiology;

            switch (side)
            {
                case Side.Left:
                    teleAudiology = _leftEqualizerBands;
                    break;
                case Side.Right:
                    teleAudiology = _rightEqualizerBands;
                    break;
                default:
                    throw new InvalidSideException(side);
            }

            return teleAudiology;
        }

        /// <summary>
        /// The switch has no default, so a side other than Left or Right stores nothing but still
        /// reaches the logging and notification below.
        /// </summary>
        private void SetEqualizerBands(Side side, TeleAudiology value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _leftEqualizerBands = value;
                    break;
                case Side.Right:
                    _rightEqualizerBands = value;
                    break;
            }

            // Clearing to null, as on disconnect, is neither logged nor reported to subscribers.
            if (value == null)
            {
                return;
            }

            Log.Message($"{side} Tele Audiology is set to {value}.",
                HearingSystem.ToString(side));

            if (notify)
            {
                TeleAudiologyEqualizerGainsChanged?.Invoke(this, new TeleAudiologyChangedArgs(side, value));
            }
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // A cached side needs no device traffic, so repeated reads stay cheap until a
            // disconnect clears the value.
            if (GetEqualizerBands(side) != null)
            {
                return;
            }

            // The manager instance is passed as the requester; a false result aborts the read with
            // BleWrapperException.
            var result = await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken);

            if (!result)
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            // Decodes the characteristic now held by the active program info manager. Notify is
            // false, so the first load raises no changed event.
            var characteristic = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            SetEqualizerBands(side, _activeProgramInfoProtocol.ToEqualizerBands(characteristic.Id,
                characteristic.Data), false);
        }

        /// <summary>
        /// The per-side handlers exist only to bind the side, because the connection event
        /// arguments carry just the state.
        /// </summary>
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
            // Only Disconnected acts. Clearing makes the next GetEqualizerGainsAsync initialize
            // again and makes the next program info notification count as a change, since the old
            // value is null.
            switch (state)
            {
                case ConnectionState.Disconnected:
                    SetEqualizerBands(side, null, false);
                    break;
            }
        }
    }
}
