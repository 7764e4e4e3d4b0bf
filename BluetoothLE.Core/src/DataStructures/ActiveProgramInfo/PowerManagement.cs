/*
 * Holds three integer power settings and gives an internal DeepCopy that builds a new instance
 * with the same values.
 */
using System;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.Logger;
using SQLite;

namespace BluetoothLE.Core.BusinessLayer.DataStructures.ActiveProgramInfo
{
    [Obsolete(@"Not used any more")]
    public class PowerManagement
    {
        public virtual int BatteryStatus { get; set; }
        public virtual int LowBatteryInterval { get; set; }
        public int PowerOnDelay { get; set; }

        /// <summary>
        /// The copy shares no state with the source because all three members are ints; it is
        /// always a plain PowerManagement, even when called on a subclass.
        /// </summary>
        internal PowerManagement DeepCopy()
        {
            return new PowerManagement
                {
                    BatteryStatus = BatteryStatus, 
                    LowBatteryInterval = LowBatteryInterval, 
                    PowerOnDelay = PowerOnDelay,                    
                };
        }
    }
}
