using System.Collections.Generic;
using System.Linq;
using Microsoft.Extensions.Logging;

namespace Component.Core.Logging
{
    public static class LoggerExtensions
    {
        /// <summary>
        /// Logs the message with the dimensions as a scope, so sinks that read scopes keep them as
        /// separate fields; they are also appended to the message text.
        /// </summary>
        public static void LogWithCustomDimensions(this ILogger logger, LogLevel logLevel, string message, IDictionary<string, string> customDimensions)
        {
            using (logger.BeginScope(customDimensions))
            {
                var dimensions = string.Join(", ", customDimensions.Select(d => $"{d.Key}={d.Value}"));
                logger.Log(logLevel, "{Message} [{Dimensions}]", message, dimensions);
            }
        }
    }
}
