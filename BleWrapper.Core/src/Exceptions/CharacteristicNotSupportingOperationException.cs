/*
 * Thrown when a characteristic lacks an operation; the fixed message names notify whatever the
 * operation was.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class CharacteristicNotSupportingOperationException : BleWrapperException
    {
        public CharacteristicNotSupportingOperationException()
            : base("Characteristic does not support notify.")
        {
        }
    }
}
