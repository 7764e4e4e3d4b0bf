/*
 * Thrown when a FAPI operation needs an active FAPI connection and none exists.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class FapiNotActiveException : BleWrapperException
    {
        public FapiNotActiveException()
            : base("There is no active FAPI connection.")
        {
        }
    }
}
