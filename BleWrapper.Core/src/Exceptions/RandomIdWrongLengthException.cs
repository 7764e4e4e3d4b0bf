/*
 * Thrown when a random ID is not exactly six bytes long.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class RandomIdWrongLengthException : BleWrapperException
    {
        public RandomIdWrongLengthException()
            : base("Random ID must be 6 bytes.")
        {
            
        }
    }
}
