using System;
using System.Collections.Generic;
using System.Linq;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger.Configuration;
using Foundation.Core.BusinessLayer.Logger.Repository;

namespace Foundation.Core.BusinessLayer.Logger
{
    /// <summary>
    /// The application log. <see cref="Initialize"/> sets the destinations: Console and TS hand
    /// every entry to the registered <see cref="IOutput"/> writer, File stores it in the
    /// registered <see cref="ILogRepository"/>. Entries are kept in memory as well, so the log
    /// page can show them when no repository is registered. Before Initialize nothing is written.
    /// </summary>
    public class Log
    {
        private readonly object _sync = new object();
        private readonly List<LogMessage> _entries = new List<LogMessage>();
        private IOutput _output;
        private ILogRepository _repository;

        public Log(LogChannels logChannels)
        {
            CurrentLogChannels = logChannels;
        }

        public static Log Instance { get; set; }

        public LogChannels CurrentLogChannels { get; }

        /// <summary>
        /// The writer entries go to; unless set, the <see cref="IOutput"/> registered in the locator.
        /// </summary>
        public IOutput Output
        {
            get => _output ?? (_output = ResolveRegistered<IOutput>());
            set => _output = value;
        }

        /// <summary>
        /// The store of the File channel; unless set, the <see cref="ILogRepository"/> registered in the locator.
        /// </summary>
        public ILogRepository Repository
        {
            get => _repository ?? (_repository = ResolveRegistered<ILogRepository>());
            set => _repository = value;
        }

        public static void Initialize(LogChannels logChannels)
        {
            Instance = new Log(logChannels);
        }

        public static void Message(string message, string tag = null, LogChannels returnChannel = LogChannels.Default, string extraTags = null)
        {
            Write(LogMessageType.Info, message, returnChannel, tag ?? extraTags);
        }

        public static void Message(string message, LogChannels channel, string tag = null)
        {
            Write(LogMessageType.Info, message, channel, tag);
        }

        public static void Warning(string message, string tag = null, LogChannels returnChannel = LogChannels.Default, string extraTags = null)
        {
            Write(LogMessageType.Warning, message, returnChannel, tag ?? extraTags);
        }

        public static void Warning(string message, LogChannels channel, string tag = null)
        {
            Write(LogMessageType.Warning, message, channel, tag);
        }

        public static void Error(string message, string tag = null, LogChannels returnChannel = LogChannels.Default, string extraTags = null)
        {
            Write(LogMessageType.Error, message, returnChannel, tag ?? extraTags);
        }

        public static void Error(string message, LogChannels channel, string tag = null)
        {
            Write(LogMessageType.Error, message, channel, tag);
        }

        public static void Debug(string message, string tag = null, LogChannels returnChannel = LogChannels.Default)
        {
            Write(LogMessageType.Debug, message, returnChannel, tag);
        }

        public static void Trace(string message, string tag = null, LogChannels returnChannel = LogChannels.Default)
        {
            Write(LogMessageType.Trace, message, returnChannel, tag);
        }

        public static void TestAutomation(string message, LogChannels channel = LogChannels.Default)
        {
            Write(LogMessageType.TestAutomation, message, channel, null);
        }

        /// <summary>
        /// Logs an exception with its message and stack trace. The sender may be named under any
        /// of the tag parameters (extraTags, tag, side, context, details, header, source, memberName, type);
        /// channels is another name of channel.
        /// </summary>
        public static void Exception(
            System.Exception exception,
            string message = null,
            LogChannels returnChannel = LogChannels.Default,
            string extraTags = null,
            LogChannels? channel = null,
            string tag = null,
            string side = null,
            string context = null,
            string details = null,
            string header = null,
            string source = null,
            string memberName = null,
            LogChannels? channels = null,
            string type = null)
        {
            var text = string.IsNullOrEmpty(message) ? exception?.ToString() : message + Environment.NewLine + exception;
            var sender = new[] { extraTags, tag, side, context, details, header, source, memberName, type }.FirstOrDefault(t => !string.IsNullOrEmpty(t));
            Write(LogMessageType.Exception, text, channel ?? channels ?? returnChannel, sender);
        }

        /// <summary>
        /// Writes a message of a log type configured through <see cref="ILogEntryConfigurator"/>: only
        /// while its entry is started, unless channels are forced.
        /// </summary>
        public void CreateLogMessage(string logType, string message, LogChannels forcedLogChannels = LogChannels.None)
        {
            if (forcedLogChannels == LogChannels.None)
            {
                var entry = ResolveRegistered<ILogEntryConfigurator>()?.GetEntry(logType);
                if (entry == null || !entry.Start)
                {
                    return;
                }
            }

            Write(new LogMessage
            {
                Type = LogMessageType.Info,
                Content = message,
                Channel = forcedLogChannels == LogChannels.None ? LogChannels.Default : forcedLogChannels,
                Tag = logType
            });
        }

        public IEnumerable<LogMessage> GetAllEntries()
        {
            var repository = Repository;
            if (repository != null)
            {
                return repository.GetAllEntries();
            }

            lock (_sync)
            {
                return _entries.ToList();
            }
        }

        public void ClearEntries()
        {
            lock (_sync)
            {
                _entries.Clear();
            }

            Repository?.ClearAllEntries();
        }

        /// <summary>
        /// Hands the entry to the destinations of <see cref="CurrentLogChannels"/>.
        /// </summary>
        public void Write(LogMessage logMessage)
        {
            if (CurrentLogChannels == LogChannels.None)
            {
                return;
            }

            lock (_sync)
            {
                _entries.Add(logMessage);
            }

            if ((CurrentLogChannels & (LogChannels.Console | LogChannels.TS)) != 0)
            {
                Output?.Write(logMessage);
            }

            if ((CurrentLogChannels & LogChannels.File) != 0)
            {
                Repository?.StoreEntry(logMessage);
            }
        }

        private static void Write(LogMessageType type, string content, LogChannels channel, string tag)
        {
            Instance?.Write(new LogMessage { Type = type, Content = content, Channel = channel, Tag = tag });
        }

        private static T ResolveRegistered<T>() where T : class
        {
            var locator = BasicLocator.CurrentBasic;
            return locator != null && locator.IsRegistered<T>() ? locator.Resolve<T>() : null;
        }
    }
}
