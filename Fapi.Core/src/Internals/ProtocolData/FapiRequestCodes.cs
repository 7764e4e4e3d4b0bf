/*
 * Byte codes for request types: starting or ending a session, and sending a Fapi program request
 * either whole or as a fragment.
 */
#region Includes


#endregion

namespace Fapi.Core.Internals.ProtocolData
{
    internal enum FapiRequestCodes : byte
    {
        START_SESSION = 0x00,
        END_SESSION = 0x01,
        FAPI_PROG_REQ = 0x02,
        FAPI_PROG_REQ_FRAG = 0x03,
    }
}
