/*
 * Keeps one cached audio shoe state per side of a hearing system and reports changes to it through
 * AudioShoeDetectedChanged. Undefined means the state is not yet known. A read fills the cache on
 * demand: it asks the active program info manager to initialize for that side and converts the
 * current characteristic data through the active program info protocol. After that,
 * ActiveProgramInfoChanged events keep the cache current and raise the public event. A disconnect
 * on a side resets that side to Undefined, so the next read goes back to the device.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.Models;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;

namespace BleWrapper.Core.Internals.Manager.AudioShoeManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleAudioShoeManager : IBleAudioShoeManager
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        public event EventHandler<AudioShoeDetectedChangedArgs> AudioShoeDetectedChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// Undefined doubles as "not loaded". While a side holds any other value, InitializeAsync
        /// skips the device round trip for that side.
        /// </summary>
        private AudioShoeState _leftAudioShoeState = AudioShoeState.Undefined;
        private AudioShoeState _rightAudioShoeState = AudioShoeState.Undefined;

        internal BleAudioShoeManager(IBleHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol = null)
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

            // An injected protocol takes precedence; otherwise one is resolved from the service
            // locator.
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();
        }

        public async ValueTask<AudioShoeState> GetAudioShoeStateAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
                throw new InvalidSideException(Side.None);

            // This reaches the device only while the cached value for the side is Undefined.
            await InitializeAsync(cancellationToken, side);
            return GetAudioShoeState(side);
        }

        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                var oldValue = GetAudioShoeState(side);
                var newValue = _activeProgramInfoProtocol.ToAudioShoeDetected(args.Id, args.Data);

                // An Undefined cache is always overwritten. After a disconnect, the first event is
                // therefore announced even if it carries the same value subscribers last saw,
                // unless the new value is itself Undefined, which SetAudioShoeState never
                // announces.
                if (oldValue == AudioShoeState.Undefined || oldValue != newValue)
                {
                    Log.Message($"Audio Shoe detected changed from {oldValue} to {newValue}.", HearingSystem.ToString(side));
                    SetAudioShoeState(side, newValue, true);
                }
            }
            catch (Exception e)
            {
                // Conversion or logging failures are logged and swallowed, so they do not reach
                // whoever raised ActiveProgramInfoChanged.
                Log.Exception(e, null, LogChannels.BleWrapper, HearingSystem.ToString(side));
            }
        }

        internal AudioShoeState GetAudioShoeState(Side side)
        {
            // Every side other than Left, None included, reads the right-hand field.
            return side == Side.Left ? _leftAudioShoeState : _rightAudioShoeState;
        }

        internal void SetAudioShoeState(Side side, AudioShoeState value, Boolean notify)
        {
            // For a side other than Left or Right nothing is stored, but a defined value still
            // gets logged and, if requested, announced.
            switch (side)
            {
                case Side.Left:
                    _leftAudioShoeState = value;
                    break;
                case Side.Right:
                    _rightAudioShoeState = value;
                    break;
            }
            // Resets to Undefined are silent: no log line and no event.
            if (value == AudioShoeState.Undefined)
            {
                return;
            }
            Log.Message($"{side} Audio Shoe state is set to {value} .", HearingSystem.ToString(side));

            if (notify)
            {
                AudioShoeDetectedChanged?.Invoke(this, new AudioShoeDetectedChangedArgs(side, value));
            }
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetAudioShoeState(side) != AudioShoeState.Undefined) return;

            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                // A failed initialization throws instead of leaving the caller with Undefined.
                throw new BleWrapperException("Cannot initialize values.");
            }
            var args = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            // The first load is stored without notification, so it is not reported as a change.
            SetAudioShoeState(side, _activeProgramInfoProtocol.ToAudioShoeDetected(args.Id, args.Data), false);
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
            SetAudioShoeState(side, AudioShoeState.Undefined, false);
        }
    }
}
