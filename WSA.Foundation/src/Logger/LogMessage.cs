using System;
using Foundation.Core.BusinessLayer.Logger;

namespace WSA.Foundation.Logger
{
    /// <summary>
    /// One entry of the log.
    /// </summary>
    public class LogMessage
    {
        public DateTime Timestamp { get; set; } = DateTime.Now;

        public LogMessageType Type { get; set; }

        public string Content { get; set; }

        public LogChannels Channel { get; set; }

        /// <summary>
        /// Extra text naming the sender (a hearing aid, a side ...).
        /// </summary>
        public string Tag { get; set; }

        public override string ToString()
        {
            var tag = string.IsNullOrEmpty(Tag) ? string.Empty : $" [{Tag}]";
            return $"{Timestamp:yyyy-MM-dd HH:mm:ss.fff} {Type}{tag}: {Content}";
        }
    }
}
