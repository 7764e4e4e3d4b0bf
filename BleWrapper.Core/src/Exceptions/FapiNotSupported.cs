/*
 * Thrown when the hearing aid does not offer the FAPI service.
 */
namespace BleWrapper.Core.Exceptions
{
    public sealed class FapiNotSupported : BleWrapperException
    {
        public FapiNotSupported()
            : base("Hearing Aid does not support FAPI Service.")
        {
        }
    }
}
