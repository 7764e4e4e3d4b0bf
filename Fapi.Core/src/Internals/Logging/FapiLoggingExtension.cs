/*
 * Adds Log extension methods that pass a message to CreateLogMessage, tagged with one category
 * string from FapiLogTypes and optional forced log channels.
 */
using Foundation.Core.BusinessLayer.Logger;

namespace Fapi.Core.Internals.Logging
{
    internal static class FapiLoggingExtension
    {
        /// <summary>
        /// The default LogChannels.None forces no extra channel.
        /// </summary>
        internal static void FapiCommunication(this Log logger, string message,
            LogChannels forcedLogChannels = LogChannels.None)
        {
            logger.CreateLogMessage(FapiLogTypes.FapiCommunication, message, forcedLogChannels);
        }

        internal static void FapiDiagnostics(this Log logger, string message,
            LogChannels forcedLogChannels = LogChannels.None)
        {
            logger.CreateLogMessage(FapiLogTypes.FapiDiagnostics, message, forcedLogChannels);
        }
    }
}
