/*
 * Thrown when the wrapper rejects a request because an earlier request is still in progress.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class BleWrapperBusyException : BleWrapperException
    {
        public BleWrapperBusyException() :
            base("Ble Wrapper is currently busy performing a previous request. Try again later.")
        {
        }
    }
}
