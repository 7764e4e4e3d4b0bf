using System;

namespace Foundation.Core.BusinessLayer.Logger
{
    /// <summary>
    /// One entry of the log.
    /// </summary>
    public class LogMessage
    {
        public DateTime Timestamp { get; set; }

        public LogMessageType Type { get; set; }

        public string Content { get; set; }

        /// <summary>
        /// The area the message comes from.
        /// </summary>
        public LogChannels Channel { get; set; }

        /// <summary>
        /// Extra text naming the sender (a hearing aid, a side, a device ...).
        /// </summary>
        public string Tag { get; set; }

        public LogMessage()
        {
            Timestamp = DateTime.Now;
        }

        /// <summary>
        /// A plain text becomes an Info entry stamped now.
        /// </summary>
        public static implicit operator LogMessage(string content)
        {
            return new LogMessage { Content = content, Type = LogMessageType.Info };
        }

        public override string ToString()
        {
            var tag = string.IsNullOrEmpty(Tag) ? string.Empty : $" [{Tag}]";
            return $"{Timestamp:yyyy-MM-dd HH:mm:ss.fff} {Type}{tag}: {Content}";
        }
    }
}
