/*
 * Programming request: the 4-byte header with the session token, followed directly by the payload
 * bytes with no length field.
 */
using System.Linq;

namespace FapiProtocol.Core.Internals.Request
{
    internal class ProgrammingRequest : RequestHeaders
    {
        private readonly byte[] _payload;

        internal ProgrammingRequest(byte sessionToken, byte[] payload)
            : base(RequestCode.ProgrammingRequest, sessionToken)
        {
            _payload = payload;
        }

        internal override byte[] ToBytes()
        {
            return base.ToBytes().Concat(_payload).ToArray();
        }
    }
}
