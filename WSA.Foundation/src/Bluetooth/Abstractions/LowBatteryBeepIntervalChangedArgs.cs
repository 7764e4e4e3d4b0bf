/*
 * Carries a changed low-battery beep interval together with the side whose hearing aid it belongs
 * to.
 */
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public class LowBatteryBeepIntervalChangedArgs : System.EventArgs
    {
        public Side Side { get; set; }

        public BeepInterval Interval { get; set; }
    }
}
