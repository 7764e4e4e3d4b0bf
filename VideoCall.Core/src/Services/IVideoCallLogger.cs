/*
 * Sets a correlation context, then writes exceptions, messages, IceLink messages and errors, each
 * with an optional dictionary of string properties.
 */
using System;
using System.Collections.Generic;
using VideoCall.Core.Models;

namespace VideoCall.Core.Services
{
    public interface IVideoCallLogger
    {
        void SetCorrelationContext(CorrelationContext correlationContext);

        /// <summary>
        /// properties defaults to null, so callers may leave it out.
        /// </summary>
        void Exception(Exception exception, Dictionary<string, string> properties = null);

        void Message(string message, Dictionary<string, string> properties = null);

        void IceLinkMessage(string message, Dictionary<string, string> properties = null);

        void Error(string error, Dictionary<string, string> properties = null);
    }
}
