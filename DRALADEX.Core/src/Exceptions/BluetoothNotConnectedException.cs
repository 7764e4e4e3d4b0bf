/*
 * Exception type that carries only a message supplied by the caller.
 */
namespace DRALADEX.Core.Exceptions
{
    public class BluetoothNotConnectedException : Exception
    {
        public BluetoothNotConnectedException(string message) : base(message)
        {
        }
    }
}
