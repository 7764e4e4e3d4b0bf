using System;
using System.Threading.Tasks;
using BleWrapper.Core.GattConfig;
using BleWrapper.Core.GattConfig.BatteryInformation;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;

namespace BluetoothLE.Core.BusinessLayer.BluetoothManager.BatteryManager
{
    /// <summary>
    ///     Class managing the access to the battery level
    /// </summary>
    [Obsolete("Use SystemBatteryManager instead.", false)]
    public class BatteryManager
    {
        #region Members

        /// <summary>
        /// Two callback kinds are supported. Both are fired on every notification if both have been
        /// set.
        /// </summary>
        private EventHandler<int> _onBatteryLevelChangeLevel;
        private EventHandler<BatteryInformation> _onBatteryLevelChangeBatteryInformation;
        #endregion
        #region Calculated Properties

        protected internal HearingAid HearingAid { get;  }
        #endregion
        #region Construction and Initialization

        protected internal BatteryManager(HearingAid hearingAid)
        {
            HearingAid = hearingAid;
        }
        #endregion
        #region Methods

        /// <summary>
        ///     Method to activate notification of the battery level according to the Battery GATT
        /// </summary>
        /// <param name="onBatteryLevelChange">
        ///     Callback method which is called when a new battery level should be published. Returns
        ///     the new level
        /// </param>
        public async Task StartNotification(EventHandler<int> onBatteryLevelChange)
        {
            // Replaces any earlier level callback, and subscribes again on each call.
            _onBatteryLevelChangeLevel = onBatteryLevelChange;

            await HearingAid.Subscribe(Characteristics.BatteryServiceBatteryLevel, OnBatteryChange);
        }

        /// <summary>
        ///     Method to activate notification of the battery level according to the Battery GATT
        /// </summary>
        /// <param name="onBatteryLevelChange">
        ///     Callback method which is called when a new battery level should be published. Returns
        ///     the new level
        /// </param>
        public async Task StartNotification(EventHandler<BatteryInformation> onBatteryLevelChange)
        {
            _onBatteryLevelChangeBatteryInformation = onBatteryLevelChange;

            await HearingAid.Subscribe(Characteristics.BatteryServiceBatteryLevel, OnBatteryChange);
        }

        /// <summary>
        ///     Method to deactivate notification of the battery level according to the Battery GATT
        /// </summary>
        public async Task StopNotification()
        {
            // Only unsubscribes; the stored callbacks stay set and would fire again after a new
            // start.
            await HearingAid.Unsubscribe(Characteristics.BatteryServiceBatteryLevel, OnBatteryChange);
        }

        /// <summary>
        ///     Callback method which is called when the Hearing Aid sent a new value of the battery level.
        /// </summary>
        /// <param name="sender">Hearing Aid, who sent the event.</param>
        /// <param name="args">Not used.</param>
        private void OnBatteryChange(object sender, CharacteristicChangeEventArgs args)
        {
            try
            {
                // Values come from this manager's own aid, not from the event args.
                _onBatteryLevelChangeLevel?.Invoke(this, HearingAid.BatteryInformation.Level);
                _onBatteryLevelChangeBatteryInformation?.Invoke(this, HearingAid.BatteryInformation);
            }
            catch (Exception exception)
            {
                Log.Error(exception.Message);
            }
        }
        #endregion
    }
}
