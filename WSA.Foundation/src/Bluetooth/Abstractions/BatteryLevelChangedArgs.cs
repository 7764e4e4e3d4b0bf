/*
 * Carries a changed battery charge, in percent, for one side's hearing aid.
 */
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public class BatteryLevelChangedArgs : System.EventArgs
    {
        public Side Side { get; set; }

        public int LevelInPercent { get; set; }
    }
}
