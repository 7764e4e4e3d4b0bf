/*
 * Byte codes for response types: session started or ended, program response whole or fragmented,
 * plus the invalid-token and expired-session errors.
 */
#region Includes


#endregion

namespace Fapi.Core.Internals.ProtocolData
{
    internal enum FapiResponseCodes : byte
    {
        SESSION_STARTED = 0x00,
        SESSION_ENDED = 0x01,
        FAPI_PROG_RESP = 0x02,
        ERROR_INVALID_TOKEN = 0x03,
        SESSION_EXPIRED = 0x04,
        /// <summary>
        /// This fragment code is 0x05, while the request fragment code is 0x03, so the two enums do
        /// not line up beyond 0x02.
        /// </summary>
        FAPI_PROG_RESP_FRAG = 0x05,
    }
}
