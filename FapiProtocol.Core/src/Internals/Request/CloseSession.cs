/*
 * Request that closes a session; it is just the 4-byte header carrying the session token.
 */
namespace FapiProtocol.Core.Internals.Request
{
    internal class CloseSession : RequestHeaders
    {
        internal CloseSession(byte sessionToken)
            : base(RequestCode.CloseSession, sessionToken)
        {
        }
    }
}
