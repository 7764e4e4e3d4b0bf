using System;
using System.Threading.Tasks;
using BleWrapper.Core;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.BatteryInformation;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.BatteryManager
{
    /// <summary>
    ///     Class managing the access to the battery level
    /// </summary>
    public class SystemBatteryManager : ISystemBatteryManager
    {
        #region Calculated Properties

        /// <summary>
        /// Keeps the last level read per side. Notifications pass the aid's own battery model to
        /// the listener.
        /// </summary>
        private HearingSystem HearingSystem { get;  }
        #endregion

        #region Events

        public event EventHandler<BatteryLevelEventArgs> BatteryLevelChanged;

        public class BatteryLevelEventArgs : EventArgs
        {
            public Side Side { get; internal set; }
            public BatteryInformation BatteryInformation { get; internal set; }
            public BatteryLevelEventArgs(Side side, BatteryInformation batteryInformation)
            {
                Side = side;
                BatteryInformation = batteryInformation;
            }
        }
        #endregion
        #region Construction and Initialization

        protected internal SystemBatteryManager(HearingSystem hearingSystem)
        {
            HearingSystem = hearingSystem;
        }
        #endregion
        #region Properties

        public BatteryInformation BatteryInformationLeft { get; private set; }

        public BatteryInformation BatteryInformationRight { get; private set; }
        #endregion
        #region Methods

        /// <summary>
        ///     Method to read out the battery level of <paramref name="hearingAid" /> via a characteristic read
        /// </summary>
        /// <param name="hearingAid">The Hearing Aid</param>
        public async Task<BatteryInformation> ReadBatteryLevelAsync(HearingAid hearingAid)
        {
            // The read result is stored by the aid on its BatteryInformation, which is returned
            // below.
            await hearingAid.Read(Characteristics.BatteryServiceBatteryLevel);

            switch (hearingAid.DeviceInformation.Side)
            {
                case Side.Left:
                    BatteryInformationLeft = hearingAid.BatteryInformation;
                    return BatteryInformationLeft;
                case Side.Right:
                    BatteryInformationRight = hearingAid.BatteryInformation;
                    return BatteryInformationRight;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        ///     Method to activate notification of the battery level according to the Battery GATT
        /// </summary>
        /// <param name="onBatteryLevelChange">
        ///     Callback method which is called when a new battery level should be published. Returns
        ///     the new level
        /// </param>
        public async Task StartUpdatesAsync(EventHandler<BatteryLevelEventArgs> onBatteryLevelChange)
        {
            // Assigning replaces any earlier handler rather than adding to it, so only the latest
            // caller is notified.
            BatteryLevelChanged = onBatteryLevelChange;

            if (HearingSystem.HasLeft())
            {
                // Each side gets its own callback so the event can report which side changed.
                await HearingSystem.Left.Subscribe(Characteristics.BatteryServiceBatteryLevel, OnLeftBatteryLevelChanged);
            }
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Subscribe(Characteristics.BatteryServiceBatteryLevel, OnRightBatteryLevelChanged);
            }
        }

        /// <summary>
        ///     Method to deactivate notification of the battery level according to the Battery GATT
        /// </summary>
        public async Task StopNotification()
        {
            // The handler is cleared before unsubscribing; any notification still in flight is
            // logged as having no listener.
            BatteryLevelChanged = null;

            if (HearingSystem.HasLeft())
            {
                await HearingSystem.Left.Unsubscribe(Characteristics.BatteryServiceBatteryLevel, OnLeftBatteryLevelChanged);
            }
            if (HearingSystem.HasRight())
            {
                await HearingSystem.Right.Unsubscribe(Characteristics.BatteryServiceBatteryLevel, OnRightBatteryLevelChanged);
            }
        }

        /// <summary>
        ///     Callback method which is called when the left Hearing Aid sent a new value of the battery level.
        /// </summary>
        /// <param name="sender">Hearing Aid, who sent the event.</param>
        /// <param name="args">Event data holding the Hearing Aid.</param>
        private void OnLeftBatteryLevelChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                // Passes the aid's own BatteryInformation object, which the aid has already
                // updated before raising the change.
                var batteryLevelEventArgs = new BatteryLevelEventArgs(Side.Left, args.HearingAid.BatteryInformation);
                BatteryLevelChanged?.Invoke(this, batteryLevelEventArgs);

                // Runs after the invoke, so it only warns when no handler was set at all.
                if (BatteryLevelChanged == null)
                {
                    Log.Warning($"Battery event for left was invoked without any listener. [{args.HearingAid.DeviceInformation.Id}]");
                }
            }
            catch (Exception exception)
            {
                // Exceptions from the listener are logged and swallowed so the BLE notification
                // path keeps running.
                Log.Exception(exception);
            }
        }

        /// <summary>
        ///     Callback method which is called when the right Hearing Aid sent a new value of the battery level.
        /// </summary>
        /// <param name="sender">Hearing Aid, who sent the event.</param>
        /// <param name="args">Event data holding the Hearing Aid.</param>
        private void OnRightBatteryLevelChanged(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                // Same handling as the left side, with Side.Right.
                BatteryLevelChanged?.Invoke(this, new BatteryLevelEventArgs(Side.Right, args.HearingAid.BatteryInformation));

                if (BatteryLevelChanged == null)
                {
                    Log.Warning($"Battery event for right was invoked without any listener. [{args.HearingAid.DeviceInformation.Id}]");
                }
            }
            catch (Exception exception)
            {
                Log.Exception(exception);
            }
        }
        #endregion
    }
}
