/*
 * Every public writing method sends its text, channel and tag into Write along with its message
 * type. Write reads Instance once and stops early while it is null or its destinations are None.
 * Otherwise it passes the entry to the Foundation.Core log, then stores it through the locator
 * when File is among the destinations.
 */
using System;
using System.Linq;
using WSA.Foundation.Locator.Basic;
using CoreLog = Foundation.Core.BusinessLayer.Logger.Log;
using CoreLogChannels = Foundation.Core.BusinessLayer.Logger.LogChannels;
using CoreLogMessage = Foundation.Core.BusinessLayer.Logger.LogMessage;
using LogMessageType = Foundation.Core.BusinessLayer.Logger.LogMessageType;

namespace WSA.Foundation.Logger
{
    /// <summary>
    /// The application log. It is one log with the Foundation.Core one: <see cref="Initialize"/> sets the
    /// destinations of both, and every entry goes through the Foundation.Core log (console/TS writer, memory).
    /// The File channel stores entries in the <see cref="ILogRepository"/> registered in the locator.
    /// Before Initialize nothing is written.
    /// </summary>
    public class Log
    {
        public Log(LogChannels logChannels)
        {
            CurrentLogChannels = logChannels;
        }

        /// <summary>
        /// Public setter; setting it to null silences every later write, because Write checks it
        /// before doing anything.
        /// </summary>
        public static Log Instance { get; set; }

        public LogChannels CurrentLogChannels { get; }

        public static void Initialize(LogChannels logChannels)
        {
            Instance = new Log(logChannels);
            // The flag bits pass over unchanged, so Console|File (value 3) becomes the
            // Foundation.Core value 3.
            CoreLog.Initialize((CoreLogChannels)(long)logChannels);
        }

        public static void Message(string message, string tag = null, LogChannels returnChannel = LogChannels.Default, string extraTags = null)
        {
            // extraTags is used only when tag is null; an empty tag "" still wins over it.
            Write(LogMessageType.Info, message, returnChannel, tag ?? extraTags);
        }

        public static void Warning(string message, string tag = null, LogChannels returnChannel = LogChannels.Default, string extraTags = null)
        {
            Write(LogMessageType.Warning, message, returnChannel, tag ?? extraTags);
        }

        public static void Error(string message, string tag = null, LogChannels returnChannel = LogChannels.Default, string extraTags = null)
        {
            Write(LogMessageType.Error, message, returnChannel, tag ?? extraTags);
        }

        /// <summary>
        /// Logs an exception with its stack trace; <paramref name="descriptionPrefix"/> or
        /// <paramref name="message"/> goes in front of it.
        /// </summary>
        public static void Exception(
            System.Exception exception,
            string message = null,
            LogChannels returnChannel = LogChannels.Default,
            string extraTags = null,
            LogChannels? channel = null,
            string descriptionPrefix = null)
        {
            // Takes the first non-empty text, so a descriptionPrefix of "" with message "Load
            // failed" gives "Load failed".
            var prefix = new[] { descriptionPrefix, message }.FirstOrDefault(t => !string.IsNullOrEmpty(t));
            // With no prefix the text is the exception alone, or null when the exception is null;
            // otherwise the prefix and the exception sit on separate lines.
            var text = prefix == null ? exception?.ToString() : prefix + Environment.NewLine + exception;
            // An explicit channel overrides returnChannel, and extraTags becomes the tag directly.
            Write(LogMessageType.Exception, text, channel ?? returnChannel, extraTags);
        }

        private static void Write(LogMessageType type, string content, LogChannels channel, string tag)
        {
            // Reading Instance once means the check and the later channel test apply to the same
            // object.
            var log = Instance;
            if (log == null || log.CurrentLogChannels == LogChannels.None)
            {
                return;
            }

            // Built first so the Foundation.Core entry and the stored entry share one Timestamp.
            var message = new LogMessage { Type = type, Content = content, Channel = channel, Tag = tag };
            CoreLog.Instance?.Write(new CoreLogMessage
            {
                Timestamp = message.Timestamp,
                Type = type,
                Content = content,
                Channel = (CoreLogChannels)(long)channel,
                Tag = tag
            });

            // The test uses the log's destinations, not the message's channel, so after
            // Initialize(Console|File) every message is stored.
            if ((log.CurrentLogChannels & LogChannels.File) != 0)
            {
                var locator = BasicLocator.CurrentBasic;
                // With no locator or no registered repository the file step is skipped without
                // error.
                if (locator != null && locator.IsRegistered<ILogRepository>())
                {
                    locator.Resolve<ILogRepository>().StoreEntry(message);
                }
            }
        }
    }
}
