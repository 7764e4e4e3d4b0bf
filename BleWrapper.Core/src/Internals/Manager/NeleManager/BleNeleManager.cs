/*
 * Tracks and writes the NELE state of each hearing aid in a hearing system, keeping one cached
 * value per side. The cache starts as Unknown; the first read of a side initializes the active
 * program info manager and converts its data to a state, and later reads come from the cache.
 * Active program info events update the cache and raise NeleStateChanged, while a disconnect
 * resets that side to Unknown so the next read initializes again. Writes skip sides already at the
 * requested state, prefer the advanced control protocol over FAPI, and cache the state on success
 * without raising the event.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Manager.NeleManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleNeleManager : IBleNeleManager
    {
        /// <summary>
        /// Raised only from the active program info event path; writes and initialization update
        /// the cache with notify set to false.
        /// </summary>
        public event EventHandler<NeleEnabledChangedArgs> NeleStateChanged;
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommand;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        private IBleHearingSystemInternal HearingSystem { get; }
        /// <summary>
        /// Unknown means the side has not been read since construction or since its last
        /// disconnect; InitializeAsync treats it as the signal to initialize.
        /// </summary>
        private NeleState _leftNeleState = NeleState.Unknown;
        private NeleState _rightNeleState = NeleState.Unknown;

        internal BleNeleManager(
            IBleHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeProgramInfoProtocol = null,
            IAdvancedCommandProtocol advancedCommandProtocol = null,
            IFapiCommandProtocol fapiCommand = null)
        {
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _fapiCommand = fapiCommand ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            HearingSystem = hearingSystem;

            // Handlers are attached once here, so a side that is absent at construction gets no
            // connection handler and its cache is not reset on disconnect.
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;
            if (HearingSystem.HasLeft())
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            if (HearingSystem.HasRight())
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
        }

        public async ValueTask<bool> IsNeleFeatureSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
                throw new InvalidSideException(side);

            var result = (await HearingSystem.ConfigurationManagerInternal.ReadConfigurationAsync(side, cancellationToken))
                .NeleAvailable;

            Log.Message($"Nele feature is {(result ? "" : "not")} supported.", HearingSystem.ToString(side));

            return result;
        }

        /// <summary>
        /// Support is probed by really reading the state; a successful probe also fills the cache.
        /// An unsupported program info version gives false quietly, and other errors are logged and
        /// give false.
        /// </summary>
        public async ValueTask<bool> IsGettingNeleStateSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
                throw new InvalidSideException(side);

            try
            {
                // A failed initialization throws BleWrapperException, which ends up in the general
                // catch below.
                await GetNeleStateAsync(side, cancellationToken);
                return true;
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
                return false;
            }
            catch (Exception exception)
            {
                Log.Exception(exception, tag: HearingSystem.ToString(side));
                return false;
            }
        }

        public async ValueTask<NeleState> GetNeleStateAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
                throw new InvalidSideException(side);

            await InitializeAsync(cancellationToken, side);

            return GetNeleState(side);
        }

        public async Task<bool> WriteNeleStateAsync(NeleState neleState, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteNeleStateAsync(neleState, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteNeleStateAsync(neleState, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    return await WriteNeleStateAsync(neleState, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteNeleStateAsync(NeleState neleState, CancellationToken cancellationToken)
        {
            // All per-side writes run concurrently, and the result is true only if every side
            // succeeded, or if there are no hearing aids at all.
            var tasks = HearingSystem.HearingAids.Select(hearingAid => WriteNeleStateAsync(neleState, hearingAid.Side, cancellationToken)).ToList();
            await Task.WhenAll(tasks);

            return tasks.All(x => x.Result);
        }

        private async Task<bool> WriteNeleStateAsync(NeleState neleState, Side side, CancellationToken cancellationToken)
        {
            try
            {
                // Compares against the cache without initializing it, so while the cache is
                // Unknown any known state is written; asking for Unknown while the cache is
                // Unknown returns true without writing.
                if (GetNeleState(side) == neleState)
                {
                    Log.Message($"Nele State is already set to {neleState}.", HearingSystem.ToString(side));
                    return true;
                }

                Log.Message($"Write NELE to {neleState}.", HearingSystem.ToString(side));

                bool success;
                // The advanced protocol takes precedence; FAPI is used only when the advanced
                // check fails, and a side with neither gets the exception that is rethrown below.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                    success = await _advancedCommandProtocol.WriteNeleStateAsync(neleState, HearingSystem, side, cancellationToken);
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                    success = await _fapiCommand.WriteNeleStateAsync(neleState, HearingSystem, side, cancellationToken);
                else
                    throw new DeviceDoesNotSupportOperationException();

                // A failed write leaves the cache unchanged. notify is false, so a caller's own
                // write does not raise NeleStateChanged.
                if (success)
                    SetNeleState(side, neleState, false);

                return success;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception exception)
            {
                Log.Exception(exception, tag: HearingSystem.ToString(side));
                return false;
            }
        }

        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var current = GetNeleState(side);
                // Conversion may throw for an unsupported program info version; the empty catch
                // below ignores that case without logging and leaves the cache as it was.
                var update = _activeProgramInfoProtocol.ToNeleState(args.Id, args.Data);
                if (current != update)
                {
                    Log.Message($"Nele state changed from {current} to {update}.", HearingSystem.ToString(side));
                    SetNeleState(side, update, true);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
            }
            catch (Exception exception)
            {
                Log.Exception(exception, tag: HearingSystem.ToString(side));
            }
        }

        /// <summary>
        /// Any side other than Left, including Side.None, reads the right cache; the public readers
        /// reject None, but event arguments are not checked.
        /// </summary>
        internal NeleState GetNeleState(Side side)
        {
            if (side == Side.Left)
                return _leftNeleState;
            return _rightNeleState;
        }

        /// <summary>
        /// A side other than Left or Right stores nothing, yet still reaches the log and the event
        /// below.
        /// </summary>
        internal void SetNeleState(Side side, NeleState value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _leftNeleState = value;
                    break;
                case Side.Right:
                    _rightNeleState = value;
                    break;
            }

            // Unknown is never logged or announced, so a reset caused by a disconnect raises no
            // event even when notify is true.
            if (value == NeleState.Unknown)
                return;

            Log.Message($"{side} Nele state is set to {value}.", HearingSystem.ToString(side));

            if (!notify)
                return;
            NeleStateChanged?.Invoke(this, new NeleEnabledChangedArgs(side, value));
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // A known cached value skips the device round trip, so only the first read after
            // construction or after a disconnect initializes.
            if (GetNeleState(side) != NeleState.Unknown)
                return;

            var result = await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken);
            if (!result)
                throw new BleWrapperException("Cannot initialize values.");

            var activeProgramInfo = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            // The initial value is cached with notify false, so reading the state never raises
            // NeleStateChanged.
            SetNeleState(side, _activeProgramInfoProtocol.ToNeleState(activeProgramInfo.Id, activeProgramInfo.Data), false);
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
            // Only a disconnect matters here; reconnecting leaves the cache at Unknown until the
            // next read or program info event fills it.
            if (state != ConnectionState.Disconnected)
                return;

            if (GetNeleState(side) != NeleState.Unknown)
                SetNeleState(side, NeleState.Unknown, false);
        }
    }
}
