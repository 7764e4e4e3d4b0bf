/*
 * Thrown when a programming connection is requested while one is already active.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class ProgrammingAlreadyActiveException : BleWrapperException
    {
        public ProgrammingAlreadyActiveException()
            : base("There is already an active programming connection.")
        {
        }
    }
}
