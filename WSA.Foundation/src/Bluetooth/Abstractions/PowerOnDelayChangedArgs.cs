/*
 * Carries a changed power-on delay together with the side whose hearing aid it belongs to.
 */
using WSA.Foundation.Bluetooth.Abstractions.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public class PowerOnDelayChangedArgs : System.EventArgs
    {
        public Side Side { get; set; }

        public Delay Delay { get; set; }
    }
}
