/*
 * Sends log entries to App Center Analytics as events, each stamped with a timestamp and the
 * request id last stored by SetRequestId. The LogMessage overload also passes the entry to the
 * virtual Log. Log is empty here, so local output happens only if a subclass overrides it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Logger.Contracts;
using Microsoft.AppCenter.Analytics;

namespace TELVAVEL.CloudProgrammer
{
    public class Logger : ILogger
    {
        /// <summary>
        /// Both event overloads read this, so events tracked before SetRequestId carry its initial
        /// value.
        /// </summary>
        private string _requestId = string.Empty;

        readonly string _requestIdString = "request-id";

        public virtual void Log(LogMessage message)
        {
        }

        public virtual void LogLocalAndAnalytics(LogMessage message, Dictionary<string, string> properties = null, [CallerMemberName] string caller = "")
        {
            // Keys are added only when absent, so values the caller supplies win, and the caller's
            // dictionary is changed in place.
            if (null == properties) properties = new Dictionary<string, string>();
            if (!properties.ContainsKey("TimeStamp")) properties.Add("TimeStamp", message.TimeStamp.ToString("yyyy.MM.dd HH:mm:ss.fff"));
            if (!properties.ContainsKey(_requestIdString)) properties.Add(_requestIdString, _requestId);
            if (!properties.ContainsKey("Message")) properties.Add("Message", message.Message + " : " + message.Detail);

            // A call from a member named Start produces the event name "CloudProApp Start".
            string className = "CloudProApp " + caller;
            Analytics.TrackEvent(className, properties);

            Log(message);
        }

        public virtual void LogLocalAndAnalytics(string className, string message, Dictionary<string, string> properties = null, [CallerMemberName] string caller = "")
        {
            if (null == properties) properties = new Dictionary<string, string>();
            // Unlike the other overload, the timestamp is the current UTC time, and Log is never
            // called.
            if (!properties.ContainsKey("TimeStamp")) properties.Add("TimeStamp", DateTime.UtcNow.ToString("yyyy.MM.dd HH:mm:ss.fff"));
            if (!properties.ContainsKey(_requestIdString)) properties.Add(_requestIdString, _requestId);

            // For className "Foo", caller "Bar" and message "started", the event name is
            // "CloudProApp Foo.Bar started".
            string className1 = "CloudProApp " + className + "." + caller + " " + message;
            Analytics.TrackEvent(className1, properties);
        }

        public void SetRequestId(string requestId)
        {
            _requestId = requestId;
        }

    }
}
