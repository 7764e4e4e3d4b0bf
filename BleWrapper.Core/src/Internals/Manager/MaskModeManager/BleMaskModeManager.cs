/*
 * Tracks the mask mode of each hearing aid side, answers which FAPI-based features a side offers,
 * and writes new mask mode states. Support checks read the side's FAPI contract list and look for
 * specific service ids. Mask mode also needs that service at major version 3 or higher and a
 * positive answer from the protocol. The per-side state cache starts as Unknown and is filled on
 * demand from the active program info, and writes go only through FAPI and update the cache
 * without notification. Device-side program info changes update the cache and raise
 * MaskModeChanged, while disconnects and transaction counter changes reset a side to Unknown so
 * the next read reloads it.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ProgramId = Foundation.Core.Models.ProgramId;
using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;

namespace BleWrapper.Core.Internals.Manager.MaskModeManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleMaskModeManager : IBleMaskModeManager
    {
        /// <summary>
        /// These ids are compared with the Id of each FAPI contract reported for a side: the mask
        /// mode check requires the first and the channel gain check requires the second.
        /// </summary>
        private const int BabyBoomerServiceId = 50;
        private const int TinnitusTherapyServiceId = 33;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        public event EventHandler<MaskModeChangedArgs> MaskModeChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// Unknown marks a side whose state must be loaded again; the constructor's handlers put it
        /// back on disconnect and on transaction counter changes.
        /// </summary>
        private MaskMode _leftMaskEnable = MaskMode.Unknown;
        private MaskMode _rightMaskEnable = MaskMode.Unknown;

        /// <summary>
        /// Protocols left null are resolved from BasicLocator.CurrentBasic. Connection handlers
        /// attach only for sides present now, while the transaction counter handler is attached
        /// regardless of sides.
        /// </summary>
        public BleMaskModeManager(IBleHearingSystemInternal hearingSystem,
                                  IActiveProgramInfoProtocol activeProgramInfoProtocol = default,
                                  IFapiCommandProtocol fapiCommandProtocol = default)
        {
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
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
            HearingSystem.FapiServiceManager.TransactionCounterChanged += OnTransactionCounterChanged;
        }

        public async Task<bool> IsChannelGainModificationSupportedAsync(Side side,
                                                                        ProgramId programId,
                                                                        CancellationToken cancellationToken)
        {
            if (side == Side.None) { throw new InvalidSideException(side); }

            // Without FAPI the contract list is never requested.
            if (!HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                Log.Message($"Does not support FAPI protocol, so does not support channel gain modification.",
                            HearingSystem.ToString(side));
                return false;
            }

            var contracts = (await HearingSystem.FapiServiceManager.GetFapiContractsAsync(side, cancellationToken)).ToArray();
            // Support depends only on a contract with this id being present; its version is not
            // checked here.
            if (contracts.All(c => c.Id != TinnitusTherapyServiceId))
            {
                Log.Message($"Does not have Tinnitus Therapy Service. So does not support channel gain modification.",
                            HearingSystem.ToString(side));
                return false;
            }

            Log.Message($"Supports channel gain modification.", HearingSystem.ToString(side));
            return true;
        }

        public async Task<bool> IsMaskModeFeatureSupportedAsync(Side side,
                                                                CancellationToken cancellationToken)
        {
            // Delegates with ProgramId.CurrentProgram, so the answer applies to the active
            // program.
            return await IsMaskModeFeatureSupportedAsync(side, ProgramId.CurrentProgram, cancellationToken);
        }

        public async Task<bool> IsMaskModeFeatureSupportedAsync(Side side,
                                                                ProgramId programId,
                                                                CancellationToken cancellationToken)
        {
            if (side == Side.None) { throw new InvalidSideException(side); }

            if (!HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
            {
                Log.Message($"Does not support FAPI protocol. So does not support Mask Mode.",
                            HearingSystem.ToString(side));
                return false;
            }

            var contracts = (await HearingSystem.FapiServiceManager.GetFapiContractsAsync(side, cancellationToken)).ToArray();
            // The service must appear at all before its version is looked at below.
            if (contracts.All(c => c.Id != BabyBoomerServiceId))
            {
                Log.Message($"Does not have Baby Boomer Service. So does not support Mask Mode.",
                            HearingSystem.ToString(side));
                return false;
            }

            // Any contract with this id and a major version below 3 rejects the feature, even if
            // another contract with the same id is newer. For example, version 2.5 stops here,
            // while 3.0 goes on to the device query.
            if (contracts.Any(c => c.Id == BabyBoomerServiceId && c.Version.Major < 3))
            {
                Log.Message($"Does not have Baby Boomer Service v 3.0 or higher. So does not support Mask Mode.",
                            HearingSystem.ToString(side));
                return false;
            }

            // Once the contract checks pass, the final answer comes from the device through FAPI
            // for the given program.
            return await _fapiCommandProtocol.IsMaskModeSupportedAsync(HearingSystem, side, programId, cancellationToken);
        }

        public async ValueTask<bool> IsGettingMaskModeStateSupported(Side side,
                                                                     CancellationToken cancellationToken)
        {
            if (side == Side.None) { throw new InvalidSideException(side); }

            try
            {
                // Support is judged by whether the state can be loaded. An already cached state
                // returns true with no device access.
                // ActiveProgramInfoVersionDoesNotSupportException gives false without logging, and
                // any other exception is logged and gives false.
                await InitializeAsync(cancellationToken, side);

                return true;
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException e)
            {
                return false;
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Error, HearingSystem.ToString(side));
                return false;
            }
        }

        public async ValueTask<MaskMode> GetMaskModeStateAsync(
            Side side,
            CancellationToken cancellationToken)
        {
            if (side == Side.None) { throw new InvalidSideException(side); }

            // Unlike IsGettingMaskModeStateSupported, load failures here reach the caller,
            // ActiveProgramInfoVersionDoesNotSupportException included.
            await InitializeAsync(cancellationToken, side);

            return GetMaskModeState(side);
        }

        public async Task<bool> WriteMaskModeStateAsync(MaskMode maskMode,
                                                        CancellationToken cancellationToken,
                                                        ReceiverSide receiverSide)
        {
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteMaskModeStateAsync(Side.Left, maskMode, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteMaskModeStateAsync(Side.Right, maskMode, cancellationToken);
                case ReceiverSide.Binaural:
                    // Binaural covers every hearing aid in the system.
                    return await WriteMaskModeStateAsync(maskMode, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteMaskModeStateAsync(MaskMode maskMode,
                                                        CancellationToken cancellationToken)
        {
            // Writes run at the same time, and each side turns ordinary failures into false, so
            // the result is true only if every side reported true. A
            // DeviceDoesNotSupportOperationException from any side escapes from the await of
            // Task.WhenAll.
            var tasks = HearingSystem.HearingAids.Select((hearingAid) =>
                WriteMaskModeStateAsync(hearingAid.Side, maskMode, cancellationToken)).ToList();
            await Task.WhenAll(tasks);

            return tasks.All((x) => x.Result);
        }

        private async Task<bool> WriteMaskModeStateAsync(Side side,
                                                         MaskMode maskMode,
                                                         CancellationToken cancellationToken)
        {
            try
            {
                // The check uses the cached state only: a matching cache returns true without
                // sending a command.
                if (GetMaskModeState(side) == maskMode)
                {
                    Log.Message($"Mask Mode state is already set to {maskMode}.",
                                HearingSystem.ToString(side));
                    return true;
                }

                Log.Message($"Writing Mask Mode state to {maskMode}.",
                            HearingSystem.ToString(side));

                bool writeMaskModeStateResponse;
                // FAPI is the only write path; any other device gets
                // DeviceDoesNotSupportOperationException.
                if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    writeMaskModeStateResponse =
                        await _fapiCommandProtocol.WriteMaskModeStateAsync(maskMode, HearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new DeviceDoesNotSupportOperationException();
                }

                if (writeMaskModeStateResponse)
                {
                    // notify is false, so local writes never raise MaskModeChanged.
                    SetMaskModeState(side, maskMode, false);
                }

                return writeMaskModeStateResponse;
            }
            catch (DeviceDoesNotSupportOperationException e)
            {
                // This exception type is passed on to the caller, while all other exceptions are
                // logged and become false below.
                throw;
            }
            catch (Exception e)
            {
                Log.Exception(e, null, LogChannels.Error, HearingSystem.ToString(side));
                return false;
            }
        }

        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var currentMaskModeValue = GetMaskModeState(side);
                // The decoded state is stored and announced only when it differs from the cached
                // one.
                var newMaskModeState = _activeProgramInfoProtocol.ToMaskModeState(args.Id, args.Data);
                if (currentMaskModeValue != newMaskModeState)
                {
                    Log.Message($"Mask mode changed from {currentMaskModeValue} to {newMaskModeState}.",
                                HearingSystem.ToString(side));
                    SetMaskModeState(side, newMaskModeState, true);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException _)
            { }
            catch (Exception e)
            {
                // A program info version without mask mode support is ignored above with no log;
                // other errors are logged and swallowed because this runs as an event handler.
                Log.Exception(e, null, LogChannels.Error, HearingSystem.ToString(side));
            }
        }

        internal MaskMode GetMaskModeState(Side side)
        {
            // Any side other than Left, including None, reads the right-side field.
            return side == Side.Left ? _leftMaskEnable : _rightMaskEnable;
        }

        internal void SetMaskModeState(Side side, MaskMode value, bool notify)
        {
            // Sides other than Left and Right store nothing but still go on to log and notify.
            switch (side)
            {
                case Side.Left:
                    _leftMaskEnable = value;
                    break;
                case Side.Right:
                    _rightMaskEnable = value;
                    break;
            }

            // Storing Unknown is silent, with no log and no MaskModeChanged, so resets from
            // disconnects and transaction counter changes raise no event.
            if (value == MaskMode.Unknown)
            {
                return;
            }

            Log.Message($"{side} Mask Mode State is set to {value}.", HearingSystem.ToString(side));

            if (!notify)
            {
                return;
            }

            MaskModeChanged?.Invoke(this, new MaskModeChangedArgs(side, value));
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // This is a lazy load: only a side still at Unknown reads from the device, and a
            // decoded Unknown leaves the side to be loaded again on the next call.
            if (GetMaskModeState(side) != MaskMode.Unknown)
            {
                return;
            }

            // A false result reaches the caller as a BleWrapperException.
            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            var eventArgs = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            // notify is false, so the initial load raises no event.
            SetMaskModeState(side, _activeProgramInfoProtocol.ToMaskModeState(eventArgs.Id, eventArgs.Data), false);
        }

        private void OnTransactionCounterChanged(object sender, CrcArgs e)
        {
            // Any transaction counter change for a side throws away its cached state, so the next
            // read reloads it from the active program info.
            SetMaskModeState(e.Side, MaskMode.Unknown, false);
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
            // Only Disconnected clears the state; every other state keeps it.
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            SetMaskModeState(side, MaskMode.Unknown, false);
        }
    }
}
