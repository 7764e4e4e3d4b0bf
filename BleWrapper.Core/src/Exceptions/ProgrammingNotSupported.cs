/*
 * Thrown by ProgrammingConnection when the hearing aid lacks the programming service
 * characteristics.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class ProgrammingNotSupported : BleWrapperException
    {
        public ProgrammingNotSupported()
            : base("Hearing Aid does not support Taltalin Programming Service.")
        {
        }
    }
}
