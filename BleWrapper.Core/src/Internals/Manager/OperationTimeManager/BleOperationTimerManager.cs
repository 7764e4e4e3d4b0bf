/*
 * Keeps a per-side cache of operation timers derived from active program info. The cache is filled
 * lazily on the first query and then refreshed by device notifications. GetOperationTimerAsync
 * validates the side and calls InitializeAsync, which reads through the active program info
 * manager only when the slot is null, then returns the cached value. OnActiveProgramInfoChanged
 * converts each notification and stores the result when the slot is null or the Timer value
 * differs, raising OperationTimerChanged. The two timer fields are the only shared state, written
 * from both the query path and the event handlers.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using BleWrapper.Core.Contracts;
using BleWrapper.Core.Internals.Contracts;
using BleWrapper.Core.Models;

using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Models;

using Log = Foundation.Core.BusinessLayer.Logger.Log;
using LogChannels = Foundation.Core.BusinessLayer.Logger.LogChannels;

namespace BleWrapper.Core.Internals.Manager.OperationTimeManager
{
    using Side = Foundation.Core.BusinessLayer.DataStructures.Configuration.Side;
    using ConnectionState = BleWrapper.Core.Models.ConnectionState;
    /// <summary>
    /// Caches the operation timer of each side from active program info notifications. Null means
    /// not yet read or disconnected.
    /// </summary>
    internal class BleOperationTimerManager : IBleOperationTimerManager
    {
        /// <summary>
        /// Converts an active program info id and data into an OperationTimer. It is resolved from
        /// the service locator when the constructor receives null.
        /// </summary>
        private readonly IActiveProgramInfoProtocol _activeProgramInfoProtocol;
        /// <summary>
        /// Cached timer for each side. It stays null until InitializeAsync or a notification fills
        /// it, and returns to null on disconnect.
        /// </summary>
        private OperationTimer _operationTimerChangedArgsLeft;
        private OperationTimer _operationTimerChangedArgsRight;

        public event EventHandler<OperationTimerChangedArgs> OperationTimerChanged;

        private IBleHearingSystemInternal HearingSystem { get; }

        /// <summary>
        /// Connection handlers are attached only for the sides present when this runs, so only
        /// those sides have their cache cleared on disconnect.
        /// </summary>
        internal BleOperationTimerManager(IBleHearingSystemInternal hearingSystem, IActiveProgramInfoProtocol activeProgramInfoProtocol = null)
        {
            _activeProgramInfoProtocol = activeProgramInfoProtocol ?? BasicLocator.CurrentBasic.Resolve<IActiveProgramInfoProtocol>();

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
        }

        /// <summary>
        /// Side.None throws before any device access. If a side already has a cached timer, the
        /// call returns it without reading the device.
        /// </summary>
        public async ValueTask<OperationTimer> GetOperationTimerAsync(Side side, CancellationToken cancellationToken)
        {
            if (side == Side.None)
            {
                throw new InvalidSideException(side);
            }

            await InitializeAsync(cancellationToken, side);

            return GetOperationTimer(side);
        }

        private void OnActiveProgramInfoChanged(object sender, CharacteristicEventArgs args)
        {
            var side = args.Side;
            try
            {
                // Null counts as changed, so the first value after initialisation or a reconnect
                // always raises the event.
                var oldOperationTimerValueArgs = GetOperationTimer(side);  // get old operation timer to prevent fire
                // If the conversion throws, the catch logs the exception and the cached value
                // stays as it was, with no event.
                var newOperationTimerValueArgs = _activeProgramInfoProtocol.ToOperationTimer(args.Id, args.Data);

                // Only Timer is compared, so a new object with an equal Timer is not stored. For
                // example, an old Timer of 5 and a new one of 5 change nothing; an old 5 and a new
                // 6 are stored and raise the event.
                if (oldOperationTimerValueArgs == null
                    || oldOperationTimerValueArgs.Timer != newOperationTimerValueArgs.Timer)
                {
                    Log.Message($"Operation timer changed from {(oldOperationTimerValueArgs == null ? "null" : oldOperationTimerValueArgs.Timer.ToString())} to {newOperationTimerValueArgs.Timer}.", HearingSystem.ToString(side));
                    SetOperationTimer(side, newOperationTimerValueArgs, true);
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception, channel: LogChannels.Sat, memberName: HearingSystem.ToString(side));
            }
        }

        internal OperationTimer GetOperationTimer(Side side)
        {
            // Any side other than Left, including Unknown, maps to the right slot.
            if (side == Side.Left)
            {
                return _operationTimerChangedArgsLeft;
            }

            return _operationTimerChangedArgsRight;
        }

        internal void SetOperationTimer(Side side, OperationTimer value, bool notify)
        {
            // A side other than Left or Right stores nothing, but a non-null value still logs and,
            // with notify set, still raises the event.
            switch (side)
            {
                case Side.Left:
                    _operationTimerChangedArgsLeft = value;
                    break;
                case Side.Right:
                    _operationTimerChangedArgsRight = value;
                    break;
            }

            // Clearing to null neither logs nor notifies.
            if (value == null)
            {
                return;
            }

            Log.Message($"{side} Operation Timer is set to {value.Timer}.", HearingSystem.ToString(side));
            if (!notify)
            {
                return;
            }

            OperationTimerChanged?.Invoke(this, new OperationTimerChangedArgs(side, value));
        }

        private async Task InitializeAsync(CancellationToken cancellationToken, Side side)
        {
            // Reads from the device only when no timer is cached; a failed initialisation throws.
            if (GetOperationTimer(side) != null)
            {
                return;
            }

            // Passes this manager as the requester to the shared active program info manager.
            if (!await HearingSystem.ActiveProgramInfoManager.InitializeAsync(this, side, cancellationToken))
            {
                throw new BleWrapperException("Cannot initialize values.");
            }

            // The manager is expected to hold a value for this side once initialisation has
            // returned true.
            var activeProgramInfo = HearingSystem.ActiveProgramInfoManager.GetActiveProgramInfo(side);
            // The initial value is stored without raising OperationTimerChanged.
            SetOperationTimer(side, _activeProgramInfoProtocol.ToOperationTimer(activeProgramInfo.Id, activeProgramInfo.Data), false);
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
            // Only Disconnected clears the cache; every other state leaves the cached timer in
            // place.
            if (state != ConnectionState.Disconnected)
            {
                return;
            }

            // Clears the cache on disconnect so the next query reads the device again.
            if (GetOperationTimer(side) != null)
            {
                // Passing null makes SetOperationTimer return early, so clearing the cache neither
                // logs nor raises an event.
                SetOperationTimer(side, null, false);
            }
        }
    }
}
