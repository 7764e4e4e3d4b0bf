/*
 * Names the two log categories used to tag messages from the logging extensions.
 */
namespace Fapi.Core.Internals.Logging
{
    internal static class FapiLogTypes
    {
        internal static readonly string FapiCommunication = "FapiCommunication";
        internal static readonly string FapiDiagnostics = "FapiDiagnostics";
    }
}
