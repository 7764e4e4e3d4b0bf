/*
 * Collects a message text and a type through chained setters that return the same builder, then
 * creates the entry in Build.
 */
using System;

namespace Foundation.Core.BusinessLayer.Logger.Builder
{
    /// <summary>
    /// Builds a <see cref="LogMessage"/> stamped at build time.
    /// </summary>
    public class LogMessageBuilder
    {
        private string _message;
        /// <summary>
        /// Info unless WithLogMessageType is called; the message stays null unless set.
        /// </summary>
        private LogMessageType _type = LogMessageType.Info;

        public LogMessageBuilder WithMessage(string message)
        {
            _message = message;
            return this;
        }

        public LogMessageBuilder WithLogMessageType(LogMessageType type)
        {
            _type = type;
            return this;
        }

        public LogMessage Build()
        {
            // Channel and Tag are not set, so Channel stays None and Tag stays null. Each Build
            // call returns a new entry.
            return new LogMessage { Timestamp = DateTime.Now, Content = _message, Type = _type };
        }
    }
}
