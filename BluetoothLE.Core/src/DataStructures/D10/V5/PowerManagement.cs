/*
 * Holds battery status and low-battery interval numbers. V6 overrides both and adds a power-on
 * delay.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5
{
    using System;

    [Obsolete("Not used any more")]
    public class PowerManagement
    {
        public virtual int BatteryStatus { get; set; }

        public virtual int LowBatteryInterval { get; set; }
    }
}
