/*
 * Base for session requests; it builds the common 4-byte header and offers static factories for
 * the four request kinds.
 */
namespace FapiProtocol.Core.Internals.Request
{
    internal abstract class RequestHeaders
    {
        private readonly RequestCode _requestCode;
        private readonly byte _sessionToken;

        protected RequestHeaders(RequestCode requestCode, byte sessionToken)
        {
            _requestCode = requestCode;
            _sessionToken = sessionToken;
        }

        internal virtual byte[] ToBytes()
        {
            // Header layout: request code, session token, then two zero bytes; subclasses append
            // their data after it.
            return new byte[] {(byte) _requestCode, _sessionToken, 0, 0};
        }

        /// <summary>
        /// Starting a session takes no token; StartSession sends 0 in its place.
        /// </summary>
        internal static StartSession StartSession(byte[] randomId)
        {
            return new StartSession(randomId);
        }

        internal static CloseSession CloseSession(byte sessionToken)
        {
            return new CloseSession(sessionToken);
        }

        internal static ProgrammingRequest ProgrammingRequest(byte sessionToken, byte[] payload)
        {
            return new ProgrammingRequest(sessionToken, payload);
        }

        internal static ProgrammingRequestFragment ProgrammingRequestFragment(byte sessionToken, byte[] payload)
        {
            return new ProgrammingRequestFragment(sessionToken, payload);
        }
    }
}
