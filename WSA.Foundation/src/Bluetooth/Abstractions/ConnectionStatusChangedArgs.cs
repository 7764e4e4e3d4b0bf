/*
 * Event data that names which hearing aid side changed and its new ConnectionStatus; both
 * properties are settable.
 */
using BleWrapper.Core.Models;
using WSA.Foundation.Shared.Abstractions.Models;

namespace WSA.Foundation.Bluetooth.Abstractions
{
    public class ConnectionStatusChangedArgs : System.EventArgs
    {
        public Side Side { get; set; }

        public ConnectionStatus ConnectionStatus { get; set; }
    }
}
