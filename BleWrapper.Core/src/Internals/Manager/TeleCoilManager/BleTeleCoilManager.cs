/*
 * Keeps a cached telecoil state for each side of a left/right hearing system, held in two fields
 * that start as Unknown. A read first loads the side lazily: it asks the active program info
 * manager to initialize, then decodes the current characteristic through the active program info
 * protocol, without raising an event. Later active-program-info notifications are decoded the same
 * way, and TeleCoilDetectedChanged is raised only when the decoded value differs from the cache. A
 * disconnect resets that side to Unknown, so the next read loads it again from the device.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Foundation.Core.BusinessLayer.DataStructures;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Models;
using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using ConnectionState = BleWrapper.Core.Models.ConnectionState;

namespace BleWrapper.Core.Internals.Manager.TeleCoilManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    internal class BleTeleCoilManager : IBleTeleCoilManager
    {
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;

        public event EventHandler<Core.Models.TeleCoilDetectedChangedArgs> TeleCoilDetectedChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// Unknown also means "not loaded yet": InitializeAsync fetches from the device only while
        /// the cached value is Unknown.
        /// </summary>
        private TeleCoilState _leftIsTeleCoilState = TeleCoilState.Unknown;
        private TeleCoilState _rightIsTeleCoilState = TeleCoilState.Unknown;

        internal BleTeleCoilManager(IBleHearingSystemInternal hearingSystem,
            IActiveProgramInfoProtocol activeProgramInfoProtocol = null)
        {
            // When no protocol is injected, the constructor resolves one from the service locator.
            _activeProgramInfoProtocol = activeProgramInfoProtocol ??
                                         BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();

            HearingSystem = hearingSystem;
            HearingSystem.ActiveProgramInfoManager.ActiveProgramInfoChanged += OnActiveProgramInfoChanged;

            // Connection handlers are attached only for sides that are present, so only those
            // sides are reset on disconnect.
            if (HearingSystem.HasLeft())
            {
                HearingSystem.Left.ConnectionStateChanged += OnConnectionStateChangedLeft;
            }

            if (HearingSystem.HasRight())
            {
                HearingSystem.Right.ConnectionStateChanged += OnConnectionStateChangedRight;
            }
        }

        public async ValueTask<TeleCoilState> GetTeleCoilStateAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            // Does nothing once this side holds a known state. Otherwise it may throw
            // BleWrapperException when initialization fails.
            await InitializeAsync(cancellationToken, side);

            return GetTeleCoilState(side);
        }

        private void OnActiveProgramInfoChanged(object sender, Core.Models.CharacteristicEventArgs args)
        {
            var side = args.Side;

            try
            {
                // The cache decides whether an event fires. For example, a cached Unknown followed
                // by a decoded On counts as a change and notifies subscribers.
                var oldIsTeleCoilState = GetTeleCoilState(side);
                var newIsTeleCoilState = _activeProgramInfoProtocol.ToTeleCoilState(args.Id, args.Data);

                if (oldIsTeleCoilState != newIsTeleCoilState)
                {
                    Log.Message( $"Tele Coil state changed from {oldIsTeleCoilState} to {newIsTeleCoilState}.",
                        HearingSystem.ToString(side));

                    SetTeleCoilState(side, newIsTeleCoilState, true);
                }
            }
            catch (Exception e)
            {
                // Decoding errors are logged and swallowed here, so they never reach the code that
                // raised ActiveProgramInfoChanged.
                Log.Exception(e, channel: LogChannels.Cr, context: HearingSystem.ToString(side));
            }
        }

        internal TeleCoilState GetTeleCoilState(Side side)
        {
            // Any side other than Left, including None, reads the right field.
            return side == Side.Left ? _leftIsTeleCoilState : _rightIsTeleCoilState;
        }

        internal void SetTeleCoilState(Side side, TeleCoilState value, bool notify)
        {
            // Side.None matches neither case, so no field changes, but the logging and
            // notification below still run.
            switch (side)
            {
                case Side.Left:
                    _leftIsTeleCoilState = value;
                    break;

                case Side.Right:
                    _rightIsTeleCoilState = value;
                    break;
            }

            // Resetting to Unknown, as on disconnect, is silent: nothing is logged and no event is
            // raised.
            if (value == TeleCoilState.Unknown)
            {
                return;
            }

            Log.Message(
                $"{side} Tele Coil state is set to {value}.",
                HearingSystem.ToString(side));

            if (!notify)
            {
                return;
            }

            TeleCoilDetectedChanged?.Invoke(this, new Core.Models.TeleCoilDetectedChangedArgs(side, value));
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            if (GetTeleCoilState(side) != TeleCoilState.Unknown)
            {
                return;
            }

            // A false result from the manager is turned into an exception, so the read never
            // returns a state that was never loaded.
            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            var characteristicEventArgs = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);

            // notify is false, so the first load does not raise TeleCoilDetectedChanged.
            SetTeleCoilState(side,
                _activeProgramInfoProtocol.ToTeleCoilState(characteristicEventArgs.Id, characteristicEventArgs.Data),
                false);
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
            // Only a disconnect affects the cache. Other connection states leave it unchanged.
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            SetTeleCoilState(side, TeleCoilState.Unknown, false);
        }
    }
}
