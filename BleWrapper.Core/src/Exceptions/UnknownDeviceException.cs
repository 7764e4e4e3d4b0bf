/*
 * Thrown when a device is not recognized.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class UnknownDeviceException : BleWrapperException
    {
        public UnknownDeviceException()
            : base("Unknown Device.")
        {
        }
    }
}
