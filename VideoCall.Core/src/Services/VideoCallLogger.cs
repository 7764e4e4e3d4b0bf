/*
 * Logs video call messages both to the local log and to the App Center tracker. Each remote entry
 * carries properties with the current request id, a UTC timestamp and the message text as Content.
 * SetCorrelationContext copies the request id and session context into an instance this logger
 * owns, so later calls carry them. The four public methods differ only in local log level and in
 * the event name sent to App Center.
 */
using System;
using Foundation.Core;
using Foundation.Core.BusinessLayer.Logger.AppCenter;
using VideoCall.Core.Models;
using LoggerComp = Foundation.Core.BusinessLayer.Logger.Log;
using Foundation.Core.BusinessLayer.Logger;

using System.Collections.Generic;

namespace VideoCall.Core.Services
{
    public class VideoCallLogger : IVideoCallLogger
    {
        private readonly IAppCenterTracker _appCenterTracker;
        /// <summary>
        /// Created once and never replaced; only its fields change, through SetCorrelationContext.
        /// </summary>
        private readonly CorrelationContext _correlationContext;

        private const string RequestId = "RequestId";
        private const string TimeStamp = "TimeStamp";
        private const string Content = "Content";

        public VideoCallLogger(IAppCenterTracker appCenterTracker)
        {
            _appCenterTracker = appCenterTracker;
            _correlationContext = new CorrelationContext();
        }

        public void SetCorrelationContext(CorrelationContext correlationContext)
        {
            // A null argument clears both fields instead of throwing, so later entries carry an
            // empty RequestId.
            _correlationContext.RequestId = correlationContext?.RequestId;
            _correlationContext.SessionContext = correlationContext?.SessionContext;
        }

        public void Exception(Exception exception, Dictionary<string,string> properties)
        {
            LoggerComp.Exception(exception);
            // The exception's message becomes the Content property of the handled-exception
            // record.
            _appCenterTracker.TrackHandledException(exception, EnhanceProperties(exception.Message, properties));
        }

        public void Message(string message, Dictionary<string, string> properties)
        {
            LoggerComp.Message(message);
            _appCenterTracker.TrackEvents($"[VCApp] {message}", EnhanceProperties(message, properties));
        }
     
        public void Error(string error, Dictionary<string, string> properties)
        {
            LoggerComp.Error(error);
            // Every error shares one event name; the error text is found only in Content.
            _appCenterTracker.TrackEvents($"[VCApp] Error occured", EnhanceProperties(error,properties));
        }

        public void IceLinkMessage(string message, Dictionary<string, string> properties)
        {
            LoggerComp.Message(message);
            _appCenterTracker.TrackEvents($"[IceLink] Debug Log", EnhanceProperties(message, properties));
        }

        private Dictionary<string,string> EnhanceProperties(string message = "", Dictionary<string, string> properties = null)
        {
            // A caller's dictionary is changed in place and returned, and its own RequestId,
            // TimeStamp or Content keys are overwritten.
            if (properties == null) properties = new Dictionary<string, string>();

            properties[RequestId] = _correlationContext.RequestId ?? "";
            // ToString() without a format uses the current culture, so the timestamp's format
            // depends on device settings.
            properties[TimeStamp] = DateTime.UtcNow.ToString();
            // An empty message adds no Content key and keeps any Content the caller supplied.
            if(!string.IsNullOrEmpty(message)) properties[Content] = message;
            
            return properties;
        }
    }
}
