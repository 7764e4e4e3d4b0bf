/*
 * Same layout as ProgrammingRequest, header then raw payload, but with the fragment request code
 * in the first byte.
 */
using System.Linq;

namespace FapiProtocol.Core.Internals.Request
{
    internal class ProgrammingRequestFragment : RequestHeaders
    {
        private readonly byte[] _payload;

        internal ProgrammingRequestFragment(byte sessionToken, byte[] payload)
            : base(RequestCode.ProgrammingRequestFrag, sessionToken)
        {
            _payload = payload;
        }

        internal override byte[] ToBytes()
        {
            return base.ToBytes().Concat(_payload).ToArray();
        }
    }
}
