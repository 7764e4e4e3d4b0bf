/*
 * Direct System.Exception subtype, unrelated to System.NotSupportedException, so a catch for that
 * type misses it.
 */
namespace WSA.Foundation.Bluetooth.Abstractions.Exceptions
{
    public class OperationNotSupportedException : System.Exception
    {
        public OperationNotSupportedException()
        {
        }

        public OperationNotSupportedException(string message) : base(message)
        {
        }
    }
}
