/*
 * Names the kinds of FAPI service response as int values 0 to 5; values 0 to 2 match the matching
 * RequestCode members, but ProgrammingResponseFrag is 5, not 3.
 */
using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591

namespace FapiProtocol.Core.Internals
{
    /// <summary>
    /// Specifies the FAPI service responses.
    /// </summary>
    internal enum ResponseCode
    {
        SessionStarted              = 0,
        SessionClosed               = 1,
        ProgrammingResponse         = 2,
        ErrorInvalidToken           = 3,
        SessionExpired              = 4,
        ProgrammingResponseFrag     = 5
    }
}
