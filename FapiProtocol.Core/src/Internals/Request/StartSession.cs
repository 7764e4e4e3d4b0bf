/*
 * Session creation request: the header with a zero session token, followed by the caller's random
 * ID bytes.
 */
using System.Linq;

namespace FapiProtocol.Core.Internals.Request
{
    internal class StartSession : RequestHeaders
    {
        private readonly byte[] _randomId;

        internal StartSession(byte[] randomId)
            : base(RequestCode.CreateSession, 0)
        {
            _randomId = randomId;
        }

        internal override byte[] ToBytes()
        {
            return base.ToBytes().Concat(_randomId).ToArray();
        }
    }
}
