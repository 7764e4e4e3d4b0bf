using System;
using Foundation.Core.BusinessLayer.DataStructures.Configuration;
using Foundation.Core.BusinessLayer.Utilities;

namespace BleWrapper.Core.GattConfig.ActiveProgramInformation
{
    /// <summary>
    /// Representing the ability to access the battery status information including the configured battery beep for a hearing aid
    /// </summary>
    [Obsolete("Use IBleHearingSystem.BatteryService instead")]
    public class PowerManagement
    {
        public PowerManagement()
        {}
        
        /// <summary>
        /// Returning the linked <seealso cref="BatteryStatus">BatteryStatus</seealso> of a <seealso cref="BleHearingAid">HearingAid</seealso>
        /// </summary>
        public virtual int BatteryStatus { get; set; }

        /// <summary>
        /// Returns the linked <seealso cref="LowBatteryBeepInterval">LowBatteryBeepInterval</seealso> for <seealso cref="BleHearingAid">HearingAid</seealso>
        /// </summary>
        public virtual int LowBatteryBeepInterval { get; set; }

        /// <summary>
        /// Returns the linked powerOnDelay
        /// </summary>
        public int PowerOnDelay { get; set; }
    }
}
