/*
 * Thrown when an operation is attempted while the wrapper is asleep.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class BleWrapperIsAsleepException : BleWrapperException
    {
        public BleWrapperIsAsleepException()
            : base("BLE Wrapper is asleep.")
        {
        }
    }
}
