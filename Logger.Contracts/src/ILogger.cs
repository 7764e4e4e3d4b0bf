using System.Collections.Generic;
using System.Runtime.CompilerServices;
namespace Logger.Contracts
{
    /// <summary>
    /// Local logging and analytics are separate calls; Log alone sends nothing to analytics.
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        ///     Logs a log message object.
        /// </summary>
        /// <param name="message">Logmessage object specifying details of the log.</param>
        void Log(LogMessage message);

        /// <summary>
        ///     Logs an event to analytics and a local log.
        /// </summary>
        /// <param name="message">LogMessage object specifying details of the event.</param>
        /// <param name="properties">Dictionary of name and value pairs of string type to be added to the message.</param>
        /// <param name="caller">Name of the calling Method, can be empty.</param>
        void LogLocalAndAnalytics(LogMessage message, Dictionary<string, string> properties = null, [CallerMemberName] string caller = "");

        /// <summary>
        ///     Logs an event to analytics and a local log, using the same message text for both.
        /// </summary>
        /// <param name="className">Name of the calling Class, can be empty.</param>
        /// <param name="message">Message text of the event.</param>
        /// <param name="properties">Dictionary of name and value pairs of string type to be added to the message.</param>
        /// <param name="caller">Name of the calling Method, can be empty.</param>
        void LogLocalAndAnalytics(string className, string message, Dictionary<string, string> properties = null, [CallerMemberName] string caller = "");

        /// <summary>
        ///     Sets a request Id for the logger to use for the request Id field in telemetry messages.
        /// </summary>
        void SetRequestId(string requestId);

        /// <summary>
        ///     Same as <see cref="LogLocalAndAnalytics(LogMessage, Dictionary{string, string}, string)"/>, the name the newer callers use.
        /// </summary>
        void LogAndPopulate(LogMessage message, Dictionary<string, string> properties = null, [CallerMemberName] string caller = "")
            => LogLocalAndAnalytics(message, properties, caller);

        /// <summary>
        ///     Same as <see cref="LogLocalAndAnalytics(string, string, Dictionary{string, string}, string)"/>, the name the newer callers use.
        /// </summary>
        void LogAndPopulate(string className, string message, Dictionary<string, string> properties = null, [CallerMemberName] string caller = "")
            => LogLocalAndAnalytics(className, message, properties, caller);

    }
}
