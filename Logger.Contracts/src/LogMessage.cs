/*
 * Describes one log entry that can be passed as event data: text, optional detail, level, a
 * message code and a UTC timestamp stamped at construction. The text constructors chain into each
 * other, each adding one field on top of the previous one. A separate constructor builds timed
 * entries with a duration and a code but no text. ToString flattens every field into one line.
 */
using System;

namespace Logger.Contracts
{
    public enum MessageCode
    {
        HiNotFound,
        FittingStart,
        FittingEnd,
        HiConnectedStatistics,
        HiInitializedStatistics,
        Unknown
    }

    public class LogMessage : EventArgs
    {
        public const string ExceptionKey = "Handled Exception type";

        /// <summary>
        /// Stays zero except for entries built with the duration constructor.
        /// </summary>
        public TimeSpan Duration { get; }

        public LogMessageType Loglevel { get; set; }

        public string Message { get; set; }

        /// <summary>
        /// Stays Unknown unless a constructor taking a code sets it, since there is no setter.
        /// </summary>
        public MessageCode MessageCode { get; } = MessageCode.Unknown;

        public DateTime TimeStamp { get; set; }

        public string Detail { get; set; }

        public LogMessage(string message, LogMessageType logLevel = LogMessageType.Information)
        {

            Message = message;
            Loglevel = logLevel;
            TimeStamp = DateTime.UtcNow;
        }

        public LogMessage(string message, string detail, LogMessageType logLevel = LogMessageType.Information) : this(message, logLevel)
        {
            Detail = detail;
        }

        public LogMessage(string message, string detail, LogMessageType logLevel, MessageCode messageCode) : this(message, detail, logLevel)
        {
            MessageCode = messageCode;
        }

        /// <summary>
        /// Passes string.Empty, so Detail is empty here, while the single-message constructor
        /// leaves it null.
        /// </summary>
        public LogMessage(string message, LogMessageType logLevel, MessageCode messageCode) : this(message, string.Empty, logLevel, messageCode)
        {
        }

        /// <summary>
        /// Leaves Message and Detail null, and ToString prints them as empty text.
        /// </summary>
        public LogMessage(TimeSpan duration, MessageCode action, LogMessageType logLevel)
        {
            TimeStamp = DateTime.UtcNow;
            Duration = duration;
            Loglevel = logLevel;
            MessageCode = action;
        }

        public override string ToString()
        {
            return "Message: " + Message + ", Detail: " + Detail + ", " +
                 string.Format($"MessageCode: {MessageCode}, ") +
                 string.Format($"LogLevel: {Loglevel}, ") +
                 string.Format($"TimeStamp: {TimeStamp}, ") +
                 string.Format($"Duration: {Duration}");
        }
    }
}
