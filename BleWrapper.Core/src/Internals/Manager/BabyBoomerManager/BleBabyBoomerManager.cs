/*
 * Tracks the baby boomer mode of each side of a hearing system and also answers whether the
 * feature is supported and writes new modes. Caching follows the same pattern as the audio shoe
 * state: Undefined means unknown, the first read fills the cache from the active program info
 * characteristic, and later ActiveProgramInfoChanged events update it and raise BabyBoomerChanged.
 * The cache for a side is cleared when that side disconnects and also when the FAPI transaction
 * counter changes, so both force a fresh read. Feature support needs three things in turn: the
 * FAPI protocol, a FAPI contract with service id 50, and a positive per-program answer from the
 * FAPI command protocol. Writes also go through the FAPI command protocol and update the cache
 * without raising the event.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.Internals.Manager.BabyBoomerManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleBabyBoomerManager : IBleBabyBoomerManager
    {
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        /// <summary>
        /// Contract id that must appear among the side's FAPI contracts before the per-program
        /// support query is made.
        /// </summary>
        private const int BabyBoomerServiceId = 50;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        public event EventHandler<BabyBoomerStateChangedArgs> BabyBoomerChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        private Foundation.Core.Models.BabyBoomer _leftBabyBoomerMode = Foundation.Core.Models.BabyBoomer.Undefined;
        private Foundation.Core.Models.BabyBoomer _rightBabyBoomerMode = Foundation.Core.Models.BabyBoomer.Undefined;

        internal BleBabyBoomerManager(IBleHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol = null, IFapiCommandProtocol fapiCommandProtocol = null)
        {
            HearingSystem = hearingSystem;
            // Handlers are attached once, here. Connection handlers exist only for the sides
            // present when the manager is built.
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;

            if (HearingSystem.HasLeft())
            {
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }

            if (HearingSystem.HasRight())
            {
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }

            // A changed transaction counter means the device configuration may differ from the
            // cache, so the handler resets that side.
            HearingSystem.FapiServiceManager.TransactionCounterChanged += OnTransactionCounterChanged;

            _fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
        }

        public async Task<bool> IsBabyBoomerFeatureSupportedAsync(Side side, CancellationToken cancellationToken)
        {
            var programId = await HearingSystem.ProgramManager.GetCurrentProgramIdAsync(side, cancellationToken);
            // Resolves the side's current program first, then runs the full program-specific
            // check.
            return await IsBabyBoomerFeatureSupportedAsync(side, programId, cancellationToken);
        }

        public async Task<bool> IsBabyBoomerFeatureSupportedAsync(Side side, ProgramId programId, CancellationToken cancellationToken)
        {
            if (side == Side.None)
                throw new InvalidSideException(side);

            // The two local checks run before the device query, so unsupported devices return
            // false without a command round trip.
            if (!HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                Log.Message("Does not support FAPI protocol.", HearingSystem.ToString(side));
                return false;
            }

            var fapiContracts = await HearingSystem.FapiServiceManager.GetFapiContractsAsync(side, cancellationToken);
            // All returns true for an empty list, so a side with no FAPI contracts is treated as
            // unsupported.
            if (fapiContracts.All(c => c.Id != BabyBoomerServiceId))
            {
                Log.Message("Does not have Baby Boomer Service.", HearingSystem.ToString(side));
                return false;
            }

            return await _fapiCommandProtocol.IsBabyBoomerSupportedAsync(programId, HearingSystem, side, cancellationToken);
        }


        /// <summary>
        /// Support for reading is probed by trying to initialize. A cached defined mode returns
        /// true at once. A version exception, or any other exception, which is also logged, yields
        /// false instead of propagating.
        /// </summary>
        public async ValueTask<bool> IsGettingBabyBoomerStateSupported(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
                throw new InvalidSideException(side);
            try
            {
                // Initialization loads the cache as a side effect, so a later
                // GetBabyBoomerStateAsync for this side can be answered without a device round
                // trip.
                await InitializeAsync(cancellationToken, side);
                return true;
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
                return false;
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.BleWrapper, HearingSystem.ToString(side));
                return false;
            }
        }
        public async ValueTask<Foundation.Core.Models.BabyBoomer> GetBabyBoomerStateAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
                throw new InvalidSideException(side);

            await InitializeAsync(cancellationToken, side);
            return GetBabyBoomerState(side);
        }

        /// <summary>
        /// Maps the receiver side onto a single-side write or a write to every hearing aid. Any
        /// other enum value throws.
        /// </summary>
        public async Task<bool> WriteBabyBoomerStateAsync(Foundation.Core.Models.BabyBoomer babyBoomer, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteBabyBoomerStateAsync(babyBoomer, Side.Left, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteBabyBoomerStateAsync(babyBoomer, Side.Right, cancellationToken);
                case ReceiverSide.Both:
                    // Both covers every entry in HearingSystem.HearingAids, however many there
                    // are.
                    return await WriteBabyBoomerStateAsync(babyBoomer, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteBabyBoomerStateAsync(Foundation.Core.Models.BabyBoomer babyBoomer, CancellationToken cancellationToken)
        {
            // All writes start before any is awaited, so the sides are written concurrently.
            var tasks = HearingSystem.HearingAids.Select(hearingAid => WriteBabyBoomerStateAsync(babyBoomer, hearingAid.Side, cancellationToken)).ToList();
            await Task.WhenAll(tasks);
            // True only if every side succeeded; with no hearing aids this is true. A
            // DeviceDoesNotSupportOperationException from any side is rethrown by WhenAll, so no
            // result is returned at all.
            return tasks.All(x => x.Result);
        }

        private async Task<bool> WriteBabyBoomerStateAsync(Foundation.Core.Models.BabyBoomer babyBoomer, Side side, CancellationToken cancellationToken)
        {
            try
            {
                // Only the cache is consulted. While a side is Undefined, any defined target is
                // always written to the device.
                if (GetBabyBoomerState(side) == babyBoomer)
                {
                    Log.Message($"Baby Boomer state is already set to {babyBoomer}.", HearingSystem.ToString(side));
                    return true;
                }

                Log.Message($"Writing Baby Boomer state to {babyBoomer}.", HearingSystem.ToString(side));

                bool retVal;
                if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    retVal = await _fapiCommandProtocol.WriteBabyBoomerStateAsync(babyBoomer, HearingSystem, side, cancellationToken);
                }
                else
                {
                    // Thrown inside the try, but rethrown by the first catch. Callers therefore
                    // see an unsupported device as an exception, while other failures become
                    // false.
                    throw new DeviceDoesNotSupportOperationException();
                }

                if (retVal)
                {
                    // The cache is updated only on success and without an event, so a caller's own
                    // write is not reported back to BabyBoomerChanged subscribers.
                    SetBabyBoomerState(side, babyBoomer, false);
                }

                return retVal;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.BleWrapper, HearingSystem.ToString(side));
                // Any other failure, including cancellation, is logged and reported as false,
                // leaving the cache unchanged.
                return false;
            }
        }

        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var oldValue = GetBabyBoomerState(side);
                var newValue = _activeProgramInfoProtocol.ToBabyBoomerState(args.Id, args.Data);

                // An Undefined cache is always overwritten, so the first event after a reset is
                // announced even if the mode matches what subscribers last saw.
                if (oldValue == Foundation.Core.Models.BabyBoomer.Undefined || oldValue != newValue)
                {
                    Log.Message($"Baby boomer mode changed from {oldValue} to {newValue}.", HearingSystem.ToString(side));
                    SetBabyBoomerState(side, newValue, true);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
                //can occur
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.BleWrapper, HearingSystem.ToString(side));
            }
        }

        internal Foundation.Core.Models.BabyBoomer GetBabyBoomerState(Side side)
        {
            // Every side other than Left, None included, reads the right-hand field.
            return side == Side.Left ? _leftBabyBoomerMode : _rightBabyBoomerMode;
        }
        internal void SetBabyBoomerState(Side side, Foundation.Core.Models.BabyBoomer value, Boolean notify)
        {
            switch (side)
            {
                case Side.Left:
                    _leftBabyBoomerMode = value;
                    break;
                case Side.Right:
                    _rightBabyBoomerMode = value;
                    break;
            }
            // Resets to Undefined are silent: no log line and no event.
            if (value == Foundation.Core.Models.BabyBoomer.Undefined)
            {
                return;
            }
            Log.Message($"{side} Baby Boomer State is set to {value}.", HearingSystem.ToString(side));

            if (notify)
            {
                BabyBoomerChanged?.Invoke(this, new BabyBoomerStateChangedArgs(side, value));
            }
        }

        private void OnTransactionCounterChanged(object sender, CrcArgs e)
        {
            // Clears the cached mode without notification, so the next read or write of this side
            // goes back to the device state.
            SetBabyBoomerState(e.Side, Foundation.Core.Models.BabyBoomer.Undefined, false);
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
            // Only Disconnected clears the cache; every other state leaves it as it is.
            if (state != ConnectionState.Disconnected)
            {
                return;
            }
            SetBabyBoomerState(side, Foundation.Core.Models.BabyBoomer.Undefined, false);
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetBabyBoomerState(side) != Foundation.Core.Models.BabyBoomer.Undefined) return;

            // A failed initialization throws. Because ToBabyBoomerState may throw the version
            // exception, IsGettingBabyBoomerStateSupported relies on this method to surface it.
            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }
            var args = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            // The first load is stored without notification, so it is not reported as a change.
            SetBabyBoomerState(side, _activeProgramInfoProtocol.ToBabyBoomerState(args.Id, args.Data), false);
        }
    }
}
