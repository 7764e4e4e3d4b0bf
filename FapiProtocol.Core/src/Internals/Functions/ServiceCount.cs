/*
 * Requests the number of services; a 4-byte answer yields its first byte, and any other length
 * yields 0, the same value as no services.
 */
namespace FapiProtocol.Core.Internals.Functions
{
    internal class ServiceCount : ProtocolFunction
    {
        internal ServiceCount() : base(ProtocolFunctionIdentifier.GetServicesCount)
        {
        }

        internal byte ResolveServiceCount(byte[] answerData)
        {
            if (answerData.Length == 4)
            {
                return answerData[0];
            }

            return 0;
        }
    }
}
