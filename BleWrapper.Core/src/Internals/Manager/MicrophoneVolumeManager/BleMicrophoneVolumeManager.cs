/*
 * Keeps a cached microphone volume for each side of a hearing system, using null as "not yet
 * read". A read or support check fills a side's cache from the active program info. A write goes
 * only over the advanced control protocol and updates the cache on success without raising an
 * event. A device-reported program info change updates the cache and raises
 * MicrophoneVolumeChanged. A disconnect clears that side back to null so it is fetched again.
 */
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;

using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.Utilities.Volume;
using Foundation.Core.Models;

using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace BleWrapper.Core.Internals.Manager.MicrophoneVolumeManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleMicrophoneVolumeManager : IBleMicrophoneVolumeManager
    {
        /// <summary>
        /// Taken from the constructor arguments or, when they are null, from the service locator.
        /// The program info protocol decodes volume, and the advanced protocol performs writes.
        /// </summary>
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        private readonly IAdvancedCommandProtocol _advancedCommandProtocol;

        internal IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// null means "not yet read": InitializeAsync queries the device only while a side's field
        /// is null, and a disconnect sets it back to null.
        /// </summary>
        private MicrophoneVolume _leftMicrophoneVolume;
        private MicrophoneVolume _rightMicrophoneVolume;

        public event EventHandler<MicrophoneVolumeChangedArgs> MicrophoneVolumeChanged;

        /// <summary>
        /// Event handlers are attached before the protocol fields are assigned. A side absent at
        /// construction gets no connection handler.
        /// </summary>
        public BleMicrophoneVolumeManager(IBleHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol = null, IAdvancedCommandProtocol advancedCommandProtocol = null)
        {

            HearingSystem = hearingSystem;
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;

            if (HearingSystem.HasLeft())
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            if (HearingSystem.HasRight())
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;

            _activeProgramInfoProtocol = activeProgramInfoProtocol
                ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();

            _advancedCommandProtocol = advancedCommandProtocol ?? BasicLocator.CurrentBasic.Resolve<IAdvancedCommandProtocol>();
        }


        public async ValueTask<bool> IsGettingMicrophoneVolumeSupported(Side side, CancellationToken cancellationToken)
        {

            // Thrown before the try, so an invalid side surfaces as an exception rather than as
            // false.
            if (side == Side.None)
                throw new InvalidSideException(side);
            try
            {
                // A true result also leaves the side cached, so a following
                // GetMicrophoneVolumeAsync needs no device read.
                await InitializeAsync(cancellationToken, side);
                return true;
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
                // A program info version without volume data reports unsupported without logging.
                // Other failures are logged below and also give false.
                return false;
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.BleCommandsLogSource, HearingSystem.ToString(side));
                return false;
            }
        }

        public async ValueTask<MicrophoneVolume> GetMicrophoneVolumeAsync(Side side, CancellationToken cancellationToken)
        {

            if (side == Side.None)
                throw new InvalidSideException(side);

            // Reads the device only while the cache is null; a failed initialization throws
            // BleWrapperException.
            await InitializeAsync(cancellationToken, side);

            return GetMicrophoneVolume(side);
        }

        public async Task<bool> WriteMicrophoneVolumeAsync(MicrophoneVolume microphoneVolume, CancellationToken cancellationToken, ReceiverSide receiverSide)
        {
            // Left and Right write one side, Bilateral writes every hearing aid, and any other
            // value throws.
            switch (receiverSide)
            {
                case ReceiverSide.Left:
                    return await WriteMicrophoneVolumeAsync(Side.Left, microphoneVolume, cancellationToken);
                case ReceiverSide.Right:
                    return await WriteMicrophoneVolumeAsync(Side.Right, microphoneVolume, cancellationToken);
                case ReceiverSide.Bilateral:
                    return await WriteMicrophoneVolumeAsync(microphoneVolume, cancellationToken);
                default:
                    throw new InvalidReceiverSideException(receiverSide);
            }

        }

        public async Task<bool> WriteMicrophoneVolumeAsync(MicrophoneVolume microphoneVolume, CancellationToken cancellationToken)
        {
            // Writes run concurrently; Result reads after WhenAll do not block. An empty hearing
            // aid list gives true. An unsupported-device exception from any side propagates.
            var tasks = HearingSystem.HearingAids.Select(hearingAid => WriteMicrophoneVolumeAsync(hearingAid.Side, microphoneVolume, cancellationToken)).ToList();
            await Task.WhenAll(tasks);
            return tasks.All(x => x.Result);
        }


        public ValueTask<int> GetMaximalPositionAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
                throw new InvalidSideException(side);
            // A constant taken from MicrophoneVolumeConverter; no device is contacted, and the
            // ValueTask completes synchronously.
            return new ValueTask<int>(MicrophoneVolumeConverter.MaxSteps);
        }

        private async Task<bool> WriteMicrophoneVolumeAsync(Side side, MicrophoneVolume microphoneVolume, CancellationToken cancellationToken)
        {
            try
            {
                // Compares step positions rather than percentages, so two percentages that map to
                // the same position count as already written and no command is sent. A null cache
                // always takes the write path, and a null microphoneVolume fails on its Percentage
                // access and ends in the general catch as false.
                if (GetMicrophoneVolume(side) != null && GetMicrophoneVolume(side).Percentage.ToPosition() == microphoneVolume.Percentage.ToPosition())
                {
                    Log.Message($"Microphone volume position is already {microphoneVolume.Position}.", HearingSystem.ToString(side), LogChannels.BleCommandsLogSource);
                    // The new value is still cached, so the stored percentage follows the request
                    // even though the device was not written.
                    SetMicrophoneVolume(side, microphoneVolume, false);
                    return true;
                }

                Log.Message($"Writing Microphone volume to {microphoneVolume.Percentage} %", HearingSystem.ToString(side), LogChannels.BleCommandsLogSource);

                bool success;

                // Unlike the mute manager there is no FAPI fallback, so any side without advanced
                // control throws.
                if (await HearingSystem.ProtocolsManagerInternal.SupportsAdvancedControlProtocol(side))
                {
                    success = await _advancedCommandProtocol.WriteMicrophoneVolumeAsync(microphoneVolume, HearingSystem, side, cancellationToken);
                }
                else
                {
                    throw new DeviceDoesNotSupportOperationException();
                }

                // The cache changes only on a confirmed write, and without notify, so
                // MicrophoneVolumeChanged reflects device reports only.
                if (success)
                    // ReSharper disable once PossibleNullReferenceException
                    SetMicrophoneVolume(side, microphoneVolume, false);

                return success;
            }
            catch (DeviceDoesNotSupportOperationException)
            {
                throw;
            }
            catch (Exception exception)
            {
                // Any other failure, cancellation included, is logged and returned as false.
                Log.Exception(exception, null, LogChannels.BleCommandsLogSource, HearingSystem.ToString(side));
                return false;
            }
        }

        /// <summary>
        /// A null cache always counts as a change. Otherwise percentages are compared exactly,
        /// unlike the position comparison used when writing. An unsupported program info version is
        /// ignored without a log, and other errors are logged instead of reaching the event raiser.
        /// </summary>
        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;

            try
            {
                var currentMicrophoneVolume = GetMicrophoneVolume(side);
                var microphoneVolume = _activeProgramInfoProtocol.ToMicrophoneVolume(args.Id, args.Data);
                if (currentMicrophoneVolume == null || currentMicrophoneVolume.Percentage != microphoneVolume.Percentage)
                {
                    Log.Message($"Microphone volume changed from {(currentMicrophoneVolume == null ? "null" : currentMicrophoneVolume.Percentage.ToString())} % to {microphoneVolume.Percentage} %.", HearingSystem.ToString(side), LogChannels.BleCommandsLogSource);
                    SetMicrophoneVolume(side, microphoneVolume, true);
                }
            }
            catch (ActiveProgramInfoVersionDoesNotSupportException)
            {
                //pass
            }
            catch (Exception exception)
            {
                Log.Exception(exception, null, LogChannels.BleCommandsLogSource, HearingSystem.ToString(side));
            }
        }

        internal MicrophoneVolume GetMicrophoneVolume(Side side)
        {
            // Any side other than Left, None included, reads the right-side field.
            return side == Side.Left ? _leftMicrophoneVolume : _rightMicrophoneVolume;
        }

        /// <summary>
        /// A side other than Left or Right stores nothing but is still logged and notified.
        /// </summary>
        internal void SetMicrophoneVolume(Side side, MicrophoneVolume value, bool notify)
        {
            switch (side)
            {
                case Side.Left:
                    _leftMicrophoneVolume = value;
                    break;
                case Side.Right:
                    _rightMicrophoneVolume = value;
                    break;
            }

            // Clearing to null is silent: no log and no event.
            if (value == null)
                return;

            Log.Message($"{side} Microphone Level is set to {value.Percentage} %.", HearingSystem.ToString(side), LogChannels.BleCommandsLogSource);

            if (MicrophoneVolumeChanged != null && notify)
            {
                // Each subscriber's target is logged before the event fires; this happens only
                // when notify is true and someone is subscribed.
                foreach (var invocation in MicrophoneVolumeChanged.GetInvocationList())
                    Log.Message($"Invoking {invocation.Target} with {side} Side and value {value.Percentage} %.", HearingSystem.ToString(side), LogChannels.BleCommandsLogSource);
                MicrophoneVolumeChanged?.Invoke(this, new MicrophoneVolumeChangedArgs(side, value));
            }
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
                return;

            // Clears the cache on every disconnect, whether or not it is already null, so the next
            // read refetches it.
            SetMicrophoneVolume(side, null, false);
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetMicrophoneVolume(side) != null)
                return;

            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
                throw new BleWrapperException("Cannot initialize values.");

            var data = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);

            // Because notify is false, the first read never raises MicrophoneVolumeChanged.
            SetMicrophoneVolume(side, _activeProgramInfoProtocol.ToMicrophoneVolume(data.Id, data.Data), false);
        }
    }
}
