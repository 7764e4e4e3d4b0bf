/*
 * Sends each exception, message or error to two places: the local Log facility first, then the
 * AppCenter tracker. EnhanceProperties adds the session id and a timestamp to the tracked entry,
 * asking the digital assistant adapter for the session id again on every call. Construction only
 * stores the two collaborators, so both must be non-null before any method runs.
 */
using System;
using System.Collections.Generic;
using Foundation.Core.BusinessLayer.Logger;
using Component.DigitalAssistant.Facade;
using Component.DigitalAssistant.Utils;
using Foundation.Core.BusinessLayer.Logger.AppCenter;

namespace DRALADEX.DigitalAssistant.BootStrapper
{
    public class LogAdapter : ILogAdapter
    {
        private readonly IDigitalAssistantAdapter _digitalAssistantAdapter;
        private readonly IAppCenterTracker _appCenterTracker;

        public LogAdapter(IDigitalAssistantAdapter digitalAssistantAdapter, IAppCenterTracker appCenterTracker)
        {
            _digitalAssistantAdapter = digitalAssistantAdapter;
            _appCenterTracker = appCenterTracker;
        }

        public void Exception(Exception exception, Dictionary<string, string> properties)
        {
            Log.Exception(exception);
            _appCenterTracker.TrackHandledException(exception, EnhanceProperties(exception.Message, properties));
        }

        public void Message(string message, Dictionary<string, string> properties)
        {
            Log.Message(message);
            // The message becomes part of the event name, so each distinct text is tracked as its
            // own event. Error instead uses the fixed name "[DA] Error" and carries the text only
            // in Content.
            _appCenterTracker.TrackEvents($"[DA] {message}", EnhanceProperties(message, properties));
        }

        public void Error(string error, Dictionary<string, string> properties)
        {
            Log.Error(error);
            _appCenterTracker.TrackEvents("[DA] Error", EnhanceProperties(error, properties));
        }

        /// <summary>
        /// If the caller passes a dictionary, this adds to that same instance. Dictionary.Add
        /// throws ArgumentException if it already holds "SessionId", "Timestamp", or "Content" when
        /// the message is non-empty. A null dictionary is replaced by a new one. The timestamp uses
        /// the current culture's default format.
        /// </summary>
        private Dictionary<string, string> EnhanceProperties(string message = "",
            Dictionary<string, string> properties = null)
        {
            var sessionId = _digitalAssistantAdapter.GetSessionId();

            if (properties == null)
            {
                properties = new Dictionary<string, string>();
            }

            properties.Add("SessionId", sessionId);
            properties.Add("Timestamp", DateTime.UtcNow.ToString());

            if (!string.IsNullOrEmpty(message))
            {
                properties.Add("Content", message);
            }

            return properties;
        }
    }
}
