/*
 * Tracks the operation timer of the left and right hearing aids in one hearing system and raises
 * OperationTimerChanged when a device notification carries a new value. StartUpdatesAsync seeds
 * each side's cached timer from the active program information, reading it from the device only if
 * none is held, and then subscribes a per-side handler to that characteristic. Each handler
 * compares the incoming value with its side's cached one, notifies listeners on a difference and
 * stores the new value. StopUpdatesAsync drops every listener and unsubscribes both handlers.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.OperationTimerManager
{
    public class SystemOperationTimerManager : ISystemOperationTimerManager
    {
        #region Constructor

        public SystemOperationTimerManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }

        #endregion

        #region Events

        public event EventHandler<OperationTimerArgs> OperationTimerChanged;
        
        /// <summary>
        /// Carries which side changed and its new timer value. The setters are internal, so code
        /// outside the assembly sees a read-only pair.
        /// </summary>
        public class OperationTimerArgs : EventArgs
        {
            #region Constructor

            public OperationTimerArgs(Side side, int operationTimer)
            {
                Side = side;
                OperationTimer = operationTimer;
            }

            #endregion

            #region Properties

            public Side Side { get; internal set; }
            public int OperationTimer { get; internal set; }

            #endregion
        }

        #endregion

        #region Properties

        private HearingSystem HearingSystem { get; }

        /// <summary>
        /// Last timer value seen for the left aid. It stays 0 until StartUpdatesAsync,
        /// ReadOperationTimerAsync or the left handler sets it.
        /// </summary>
        public int OperationTimerLeft { get; private set; }

        public int OperationTimerRight { get; private set; }

        #endregion

        #region Methods

        /// <summary>
        /// Takes the value from the program information the aid already holds rather than reading
        /// the device, stores it in the matching side's property and returns it. A side other than
        /// Left or Right throws ArgumentOutOfRangeException.
        /// </summary>
        public async Task<int> ReadOperationTimerAsync(HearingAid hearingAid)
        {
            switch (hearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    OperationTimerLeft = hearingAid.ActiveProgramInformation.OperationTime.OperationTimeValue;

                    return OperationTimerLeft;
                case Side.Right:
                    OperationTimerRight = hearingAid.ActiveProgramInformation.OperationTime.OperationTimeValue;

                    return OperationTimerRight;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public async Task StartUpdatesAsync()
        {
            // Left
            if (HearingSystem.HasLeft())
            {
                if (HearingSystem.Left.ActiveProgramInformation == null)
                {
                    await HearingSystem.Left.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }

                // The cache is filled before subscribing, so the first notification is compared
                // against the device's current value instead of the default 0.
                OperationTimerLeft = HearingSystem.Left.ActiveProgramInformation.OperationTime.OperationTimeValue;
                await HearingSystem.Left.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnLeftActiveProgramInfoChanged);
            }

            // Right
            if (HearingSystem.HasRight())
            {
                if (HearingSystem.Right.ActiveProgramInformation == null)
                {
                    await HearingSystem.Right.Read(Characteristics.HiServiceActiveProgramInfoGatt);
                }

                OperationTimerRight = HearingSystem.Right.ActiveProgramInformation.OperationTime.OperationTimeValue;

                await HearingSystem.Right.Subscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnRightActiveProgramInfoChanged);
            }
        }

        public async Task StopUpdatesAsync()
        {
            // Remove all listeners
            OperationTimerChanged = null;

            // Left
            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnLeftActiveProgramInfoChanged);
            }

            // Right
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.HiServiceActiveProgramInfoGatt,
                    OnRightActiveProgramInfoChanged);
            }
        }

        private void OnLeftActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                // The event fires before the cache is updated, so a listener that reads
                // OperationTimerLeft during the event still sees the old value. Any exception is
                // logged and not passed back to the notifier.
                var newOperationTimer = args.HearingAid.ActiveProgramInformation.OperationTime.OperationTimeValue;

                if (OperationTimerLeft != newOperationTimer)
                {
                    Log.Message(
                        $"Operation timer changed from {OperationTimerLeft} to {newOperationTimer} for left Hearing Aid.");
                    OperationTimerChanged?.Invoke(this, new OperationTimerArgs(Side.Left, newOperationTimer));
                }

                OperationTimerLeft = newOperationTimer;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        private void OnRightActiveProgramInfoChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                // Mirrors the left handler for the right aid, with OperationTimerRight as the
                // cached value.
                var newOperationTimer = args.HearingAid.ActiveProgramInformation.OperationTime.OperationTimeValue;

                if (OperationTimerRight != newOperationTimer)
                {
                    Log.Message(
                        $"Operation timer changed from {OperationTimerRight} to {newOperationTimer} for right Hearing Aid.");
                    OperationTimerChanged?.Invoke(this, new OperationTimerArgs(Side.Right, newOperationTimer));
                }

                OperationTimerRight = newOperationTimer;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        #endregion
    }
}
