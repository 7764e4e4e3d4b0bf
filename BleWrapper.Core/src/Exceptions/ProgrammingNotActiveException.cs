/*
 * Thrown when a programming operation needs an active programming connection and none exists.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class ProgrammingNotActiveException : BleWrapperException
    {
        public ProgrammingNotActiveException()
            : base("There is no active programming connection.")
        {
        }
    }
}
