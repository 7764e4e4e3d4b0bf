/*
 * Keeps a cached microphone mute state for each side of a hearing system and keeps it in step with
 * the devices. A read fills the cache on first use from the active program info. A write goes over
 * the advanced control protocol when the side supports it, otherwise over FAPI, and updates the
 * cache on success without raising an event. A device-reported program info change updates the
 * cache and raises MicrophoneStateChanged. A disconnect resets that side to Unknown, so the next
 * read fetches it again.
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
using System.Threading;
using System.Threading.Tasks;
using System.Linq;

namespace BleWrapper.Core.Internals.Manager.MicrophoneMuteManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleMicrophoneMuteManager : IBleMicrophoneMuteManager
    {
        /// <summary>
        /// Each protocol comes from its constructor argument or, when that is null, from the
        /// service locator. The advanced and FAPI protocols carry writes, and the active program
        /// info protocol decodes mute state from raw program info data.
        /// </summary>
        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;
        private readonly IFapiCommandProtocol _fapiCommandProtocol;
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        private IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// Unknown also means "not yet read": InitializeAsync reads the device only while a side's
        /// field holds it, and a disconnect puts it back.
        /// </summary>
        private MicrophoneState _leftMicrophoneState = MicrophoneState.Unknown;
        private MicrophoneState _rightMicrophoneState = MicrophoneState.Unknown;

        public event EventHandler<MicrophoneMutedChangedArgs> MicrophoneStateChanged;

        /// <summary>
        /// Subscriptions are made once here. A side that is absent at construction gets no
        /// connection handler, so a disconnect never resets its cache.
        /// </summary>
        internal BleMicrophoneMuteManager(IBleHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol = null, IAdvancedCommandProtocol advancedCommandProtocol = null, IFapiCommandProtocol fapiCommandProtocol = null)
        {
            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
            _fapiCommandProtocol = fapiCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IFapiCommandProtocol>();
            _activeProgramInfoProtocol = activeProgramInfoProtocol
                ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
            HearingSystem = hearingSystem;

            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;

            if (HearingSystem.HasLeft())
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            if (HearingSystem.HasRight())
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
        }

        /// <exception cref="InvalidSideException">when Side Unknown</exception>
        public async ValueTask<MicrophoneState> GetMicrophoneMuteAsync(Side side, CancellationToken cancellationToken)
        {
            // Only None is rejected; any other side that is not Left reads the right-side field in
            // GetMicrophoneState.
            if (side == Side.None)
                throw new InvalidSideException(side);

            // Goes to the device only while the cached state is Unknown, otherwise the cached
            // value is returned with no traffic. A failed initialization throws
            // BleWrapperException.
            await InitializeAsync(cancellationToken, side);

            return GetMicrophoneState(side);
        }

        public async Task<bool> WriteMicrophoneStateAsync(MicrophoneState microphoneState, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            // Left and Right write one side, Bilateral writes every hearing aid in the system, and
            // any other value throws.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteMicrophoneMuteStateAsync(Side.Left, microphoneState, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteMicrophoneMuteStateAsync(Side.Right, microphoneState, cancellationToken);
                case ReceiverSide.Bilateral:
                    return await WriteMicrophoneStateAsync(microphoneState, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }
        }

        public async Task<bool> WriteMicrophoneStateAsync(MicrophoneState microphoneState, CancellationToken cancellationToken)
        {
            // All writes start before any is awaited, so the sides are written concurrently and
            // reading Result after WhenAll does not block. With no hearing aids the result is
            // true. A DeviceDoesNotSupportOperationException from any side propagates out of
            // WhenAll.
            Task<bool>[] tasks = HearingSystem.HearingAids.Select(x =>
                                WriteMicrophoneMuteStateAsync(x.Side, microphoneState, cancellationToken)).ToArray();
            await Task.WhenAll(tasks);
            return tasks.All(x => x.Result);
        }

        private async Task<bool> WriteMicrophoneMuteStateAsync(Side side, MicrophoneState muteState, CancellationToken cancellationToken)
        {
            try
            {
                // A write matching the cache is skipped and reported as success, so no command is
                // sent; asking for Unknown while the cache is Unknown also counts as a match.
                if (GetMicrophoneState(side) == muteState)
                {
                    Log.Message($"Mute State is already {muteState}.", HearingSystem.ToString(side), LogChannels.BleCommandsLogSource);
                    return true;
                }

                Log.Message($"Write Mute State to {muteState}.", HearingSystem.ToString(side), LogChannels.BleCommandsLogSource);
                bool success;
                // The advanced control protocol wins when both it and FAPI are supported.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    success = await _advancedCommandProtocol.WriteMicrophoneStateAsync(muteState, HearingSystem, side, cancellationToken);
                }
                else if (HearingSystem.ProtocolsManagerInternal.SupportsFapiProtocol(side))
                {
                    success = await _fapiCommandProtocol.WriteMicrophoneStateAsync(muteState, HearingSystem, side, cancellationToken);
                }
                else
                {
                    // Rethrown by the first catch, so callers see an unsupported device as an
                    // exception rather than as false.
                    throw new DeviceDoesNotSupportOperationException();
                }

                // The cache follows only confirmed writes. Because notify is false,
                // MicrophoneStateChanged is raised only for changes the device itself reports.
                if (success)
                    SetMicrophoneState(side, muteState, false);

                return success;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception exception)
            {
                // Any other failure, cancellation included, is logged and turned into false.
                Log.Exception(exception, null, LogChannels.BleCommandsLogSource, HearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// Compares the decoded state with the cache and, only when they differ, stores it and
        /// raises MicrophoneStateChanged. Exceptions are logged here instead of reaching the code
        /// that raised the event.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;

            try
            {
                var currentMicrophoneState = GetMicrophoneState(side);
                var microphoneMuted = _activeProgramInfoProtocol.ToMicrophoneMuted(args.Id, args.Data);

                if (currentMicrophoneState != microphoneMuted)
                {
                    Log.Message($"MicrophoneMute changed from {currentMicrophoneState} to {microphoneMuted}.", HearingSystem.ToString(side), LogChannels.BleCommandsLogSource);
                    SetMicrophoneState(side, microphoneMuted, true);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.BleCommandsLogSource, HearingSystem.ToString(side));
            }
        }

        internal MicrophoneState GetMicrophoneState(Side side)
        {
            // Any side other than Left, None included, maps to the right-side field.
            return side == Side.Left ? _leftMicrophoneState : _rightMicrophoneState;
        }

        /// <summary>
        /// A side other than Left or Right stores nothing, yet still reaches the logging and event
        /// steps below.
        /// </summary>
        internal void SetMicrophoneState(Side side, MicrophoneState value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _leftMicrophoneState = value;
                    break;
                case Side.Right:
                    _rightMicrophoneState = value;
                    break;
            }

            // A reset to Unknown is silent: no log and no event, even when notify is true.
            if (value == MicrophoneState.Unknown)
                return;

            Log.Message($"{side} Mic Mute is set to {value}.", HearingSystem.ToString(side), LogChannels.BleCommandsLogSource);

            if (!notify)
                return;

            MicrophoneStateChanged?.Invoke(this, new MicrophoneMutedChangedArgs(side, value));
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // For example, after a disconnect reset the side is Unknown, so the next
            // GetMicrophoneMuteAsync reads the program info again here.
            if (GetMicrophoneState(side) != MicrophoneState.Unknown)
                return;

            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
                throw new BleWrapperException("Cannot initialize values.");

            var data = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);

            // Because notify is false, the first read of a side never raises
            // MicrophoneStateChanged.
            SetMicrophoneState(side, _activeProgramInfoProtocol.ToMicrophoneMuted(data.Id, data.Data), false);
        }

        private void OnConnectionStateChangedRight(object sender, ConnectionState e)=> OnConnectionStateChanged(Side.Right, e);

        private void OnConnectionStateChangedLeft(object sender, ConnectionState e)=> OnConnectionStateChanged(Side.Left, e);

        private void OnConnectionStateChanged(Side side, ConnectionState state)
        {
            // Only a disconnect invalidates the cache; any other connection state keeps it.
            if (state != ConnectionState.Disconnected)
                return;

            // Skipped when the side is already Unknown, although SetMicrophoneState would be
            // silent in that case anyway.
            if (GetMicrophoneState(side) != MicrophoneState.Unknown)
                SetMicrophoneState(side, MicrophoneState.Unknown, false);
        }
    }
}
