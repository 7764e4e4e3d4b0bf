using System;
using Foundation.Core.BusinessLayer.Logger;
using Xamarin.Forms;

namespace FoundationUI.Core.Models
{
    /// <summary>
    /// Display model for one log message, with colours chosen by message type.
    /// </summary>
    public class LogEntry
    {
        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        /// <value>The timestamp.</value>
		public string Timestamp { get; set; }

        /// <summary>
        /// Gets or sets the type.
        /// </summary>
        /// <value>The type.</value>
		public string Type { get; set; }

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        /// <value>The content.</value>
		public string Content { get; set; }

        /// <summary>
        /// Gets or sets the color of the background.
        /// </summary>
        /// <value>The color of the background.</value>
		public Color BackgroundColor { get; set; }

        /// <summary>
        /// Gets or sets the color of the text.
        /// </summary>
        /// <value>The color of the text.</value>
		public Color TextColor { get; set; }

		public LogEntry ()
		{
		}

        public LogEntry(LogMessage logMessage)
        {
            // "G" formats the general date with long time in the current culture.
            Timestamp = logMessage.Timestamp.ToString("G");
            Type = logMessage.Type.ToString();
            Content = logMessage.Content;
            TextColor = ColorFromType(logMessage.Type);
            // Background is the text colour with its alpha multiplied by 0.1. An opaque colour
            // becomes 10% opaque.
            BackgroundColor = TextColor.MultiplyAlpha(0.1);
        }

        /// <summary>
        /// Warn and Warning map to different colours. None and any unlisted type fall back to gray.
        /// </summary>
        private static Color ColorFromType(LogMessageType type)
        {
            switch(type)
            {
                case LogMessageType.Info:
                    return Color.FromHex("3F51B5");
                case LogMessageType.Exception:
                    return Color.FromHex("F44336");
                case LogMessageType.Warn:
                    return Color.FromHex("FF9800");
                case LogMessageType.Warning:
                    return Color.FromHex("FFEB3B");
                case LogMessageType.Error:
                    return Color.FromHex("FF5722");
                case LogMessageType.Success:
                    return Color.FromHex("238748");
                case LogMessageType.None:
                    return Color.Gray;
                default:
                    return Color.Gray;
            }
        }
    }
}
