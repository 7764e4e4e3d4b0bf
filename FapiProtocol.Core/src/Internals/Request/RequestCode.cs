using System.Diagnostics.CodeAnalysis;

namespace FapiProtocol.Core.Internals.Request
{
    /// <summary>
    /// Specifies the FAPI service requests.
    /// </summary>
    internal enum RequestCode
    {
        /// <summary>
        /// These explicit values are sent to the service, so they must not be renumbered.
        /// ProgrammingRequestFrag (3) pairs with response code 5.
        /// </summary>
        CreateSession           = 0,
        CloseSession            = 1,
        ProgrammingRequest      = 2,
        ProgrammingRequestFrag  = 3
    }
}
