/*
 * Formats log messages and sends them to two injected collaborators: the writer gets one
 * timestamped text line, and the populator gets an event name plus a property dictionary. Both
 * LogAndPopulate overloads add TimeStamp and request-id properties only when absent, write the
 * local line, then populate. The request id stays empty until SetRequestId is called, and
 * LogLocalAndAnalytics only forwards to LogAndPopulate.
 */
using Logger.Contracts;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text;

namespace Logger
{
    public class Logger : ILogger
    {
        private string _requestId = string.Empty;
        private readonly string _requestIdString = "request-id";
        private ILogMessagePopulator _logMessagePopulator;
        private ILogMessageWriter _logMessageWriter;

        public Logger(ILogMessagePopulator logMessagePopulator, ILogMessageWriter logMessageWriter)
        {
            _logMessagePopulator = logMessagePopulator;
            _logMessageWriter = logMessageWriter;
        }

        public virtual void Log(LogMessage message)
        {
            _logMessageWriter.Write($"{DateTime.UtcNow:O} CloudProApp  '{message.Message}' '{message.Detail}' (LogLevel:{message.Loglevel})");
        }

        public virtual void LogAndPopulate(LogMessage message, Dictionary<string, string> properties = null, [CallerMemberName] string caller = "")
        {
            // A dictionary passed in is modified in place, so the caller sees the added keys after
            // the call returns.
            if (properties == null) 
            {
                properties = new Dictionary<string, string>();
            }

            // Existing keys win: a caller-supplied TimeStamp is kept, and the message's own
            // timestamp is then ignored.
            if(!properties.ContainsKey("TimeStamp")) 
            {
                properties.Add("TimeStamp", message.TimeStamp.ToString("yyyy.MM.dd HH:mm:ss.fff"));
            }
            if(!properties.ContainsKey(_requestIdString))
            {
                properties.Add(_requestIdString, _requestId);
            }
            if (!properties.ContainsKey("Message"))
            {
                properties.Add("Message", message.Message + " : " + message.Detail);
            }
            // caller defaults to the calling member's name through CallerMemberName, so a call
            // from Save gives the event name "CloudProApp Save".
            var eventName = "CloudProApp " + caller;
            Log(eventName, properties);
            _logMessagePopulator.Populate(eventName, properties);
        }

        public virtual void LogAndPopulate(string className, string message, Dictionary<string, string> properties = null, [CallerMemberName] string caller = "")
        {
            if (properties == null)
            {
                properties = new Dictionary<string, string>();
            }

            if (!properties.ContainsKey("TimeStamp"))
            {
                // Uses the current UTC time, unlike the LogMessage overload, which formats the
                // message's own timestamp.
                properties.Add("TimeStamp", DateTime.UtcNow.ToString("yyyy.MM.dd HH:mm:ss.fff"));
            }
            if (!properties.ContainsKey(_requestIdString))
            {
                properties.Add(_requestIdString, _requestId);
            }
            // With className "Sync", caller "Run" and message "done", the event name is
            // "CloudProApp Sync.Run done"; the message becomes part of the name, and no Message
            // property is added.
            var eventName = "CloudProApp " + className + "." + caller + " " + message;
            // The local line is written before the populator call, so it is produced even if
            // populating throws.
            Log(eventName, properties);
            _logMessagePopulator.Populate(eventName, properties);
        }

        public void LogLocalAndAnalytics(LogMessage message, Dictionary<string, string> properties = null, [CallerMemberName] string caller = "")
            => LogAndPopulate(message, properties, caller);

        public void LogLocalAndAnalytics(string className, string message, Dictionary<string, string> properties = null, [CallerMemberName] string caller = "")
            => LogAndPopulate(className, message, properties, caller);

        public void SetRequestId(string requestId)
        {
            _requestId = requestId;
        }

        private void Log(string eventName, Dictionary<string, string> properties)
        {
            _logMessageWriter.Write($"{DateTime.UtcNow:O} {eventName} {propertiesDictionaryToString(properties)}");
        }

        /// <summary>
        /// Builds a multi-line block: a "Properties:" header, then one tab-indented Name/Value line
        /// per entry, in the dictionary's enumeration order.
        /// </summary>
        private string propertiesDictionaryToString(Dictionary<string, string> properties)
        {
            if(properties == null)
            {
                return string.Empty;
            }

            StringBuilder s = new StringBuilder();
            s.AppendLine("Properties:");
            foreach (var prop in properties)
            {
                s.AppendLine($"\tName: {prop.Key}, Value: {prop.Value}");
            }
            return s.ToString();
        }
    }
}
