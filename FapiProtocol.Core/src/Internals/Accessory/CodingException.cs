/*
 * FapiException that also carries an ErrorCode, letting handlers tell coding failures apart by
 * code rather than by message.
 */
using FapiProtocol.Core.Exceptions;

namespace FapiProtocol.Core.Internals.Accessory
{
    internal class CodingException : FapiException
    {
        public ErrorCode ErrorCode { get; }

        public CodingException(ErrorCode errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }
    }
}
