/*
 * Thrown when a characteristic cannot be found; ProgrammingConnection turns it into
 * ProgrammingNotSupported.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class CharacteristicNotFoundException : BleWrapperException
    {
        public CharacteristicNotFoundException()
            : base("Characteristic couldn't be found.")
        {
        }
    }
}
