/*
 * Raised by ProgrammingConnection on iOS when the link drops or times out during high performance
 * setup.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class PhoneDisconnectedOnEnteringHighPerformanceMode : BleWrapperException
    {
        public PhoneDisconnectedOnEnteringHighPerformanceMode()
            : base("Phone disconnected on entering high performance mode.")
        {
        }
    }
}
