using System.Diagnostics.CodeAnalysis;

#pragma warning disable 1591

namespace FapiProtocol.Core.Internals.Functions
{
    /// <summary>
    /// Specifies the FAPI protocol function identifiers.
    /// </summary>
    internal enum ProtocolFunctionIdentifier : byte
    {
        /// <summary>
        /// These values are sent as single bytes on the wire. Declaration order is not numeric:
        /// GetServicesCount (13) follows Authenticate (0x0C = 12).
        /// </summary>
        Version             = 0,
        GetServicesCount    = 13,
        DiscoverServices    = 1,
        Authenticate        = 0x0C
    }
}
