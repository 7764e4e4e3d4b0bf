/*
 * Thrown when a FAPI connection is requested while one is already active.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class FapiAlreadyActiveException : BleWrapperException
    {
        public FapiAlreadyActiveException()
            : base("There is already an active FAPI connection.")
        {
        }
    }
}
