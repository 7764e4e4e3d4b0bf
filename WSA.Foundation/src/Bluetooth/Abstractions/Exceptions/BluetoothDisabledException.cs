/*
 * Plain System.Exception subtype, not a ToneStatusException; it offers only a parameterless
 * constructor and a message constructor.
 */
namespace WSA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class BluetoothDisabledException : System.Exception
    {
        public BluetoothDisabledException()
        {
        }

        public BluetoothDisabledException(string message) : base(message)
        {
        }
    }
}
