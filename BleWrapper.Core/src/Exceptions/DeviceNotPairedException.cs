/*
 * Thrown when an operation needs a paired device that is not paired.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class DeviceNotPairedException : BleWrapperException
    {
        public DeviceNotPairedException()
            : base("Device not paired.")
        {
        }
    }
}
