/*
 * Overrides the two V5 power values with plain auto-properties and adds an integer power-on delay.
 */
namespace BluetoothLE.Core.BusinessLayer.DataStructures.D10.V6
{
    using System;

    [Obsolete("Not used any more")]
    public class PowerManagement : BluetoothLE.Core.BusinessLayer.DataStructures.D10.V5.PowerManagement
    {
        public override int BatteryStatus { get; set; }

        public override int LowBatteryInterval { get; set; }

        public virtual int PowerOnDelay { get; set; }
    }
}
