// Stand-in for the VALMEBEX.IceLink SDK's logging (Log, LogProvider, LogEvent, LogLevel): events go to the registered providers.
using System;
using System.Collections.Generic;

namespace VALMEBEX.IceLink
{
    public enum LogLevel
    {
        Verbose = 1,
        Debug = 2,
        Info = 3,
        Warn = 4,
        Error = 5,
        Fatal = 6,
        None = 7
    }

    public class LogEvent
    {
        public LogEvent(LogLevel logLevel, string tag, string message, Exception exception)
        {
            LogLevel = logLevel;
            Tag = tag;
            Message = message;
            Exception = exception;
        }

        public LogLevel LogLevel { get; private set; }
        public string Tag { get; private set; }
        public string Message { get; private set; }
        public Exception Exception { get; private set; }
    }

    public abstract class LogProvider
    {
        protected LogProvider()
            : this(LogLevel.Info)
        {
        }

        protected LogProvider(LogLevel level)
        {
            Level = level;
        }

        public LogLevel Level { get; set; }

        internal void Process(LogEvent logEvent)
        {
            if (logEvent.LogLevel >= Level)
            {
                DoLog(logEvent);
            }
        }

        protected abstract void DoLog(LogEvent logEvent);
    }

    public static class Log
    {
        private static readonly object _lock = new object();
        private static readonly List<LogProvider> _providers = new List<LogProvider>();

        /// <summary>
        /// Sets the only provider (replaces all registered ones).
        /// </summary>
        public static LogProvider Provider
        {
            get { lock (_lock) { return _providers.Count > 0 ? _providers[0] : null; } }
            set
            {
                lock (_lock)
                {
                    _providers.Clear();
                    if (value != null)
                    {
                        _providers.Add(value);
                    }
                }
            }
        }

        public static void RegisterProvider(LogProvider provider)
        {
            lock (_lock)
            {
                if (provider != null && !_providers.Contains(provider))
                {
                    _providers.Add(provider);
                }
            }
        }

        public static void UnregisterProvider(LogProvider provider)
        {
            lock (_lock)
            {
                _providers.Remove(provider);
            }
        }

        private static bool IsEnabled(LogLevel level)
        {
            lock (_lock)
            {
                foreach (var provider in _providers)
                {
                    if (level >= provider.Level)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static bool IsVerboseEnabled { get { return IsEnabled(LogLevel.Verbose); } }
        public static bool IsDebugEnabled { get { return IsEnabled(LogLevel.Debug); } }

        public static void Write(LogLevel level, string message, Exception exception = null)
        {
            LogProvider[] providers;
            lock (_lock)
            {
                providers = _providers.ToArray();
            }
            var logEvent = new LogEvent(level, "VALMEBEX.IceLink", message, exception);
            foreach (var provider in providers)
            {
                provider.Process(logEvent);
            }
        }

        public static void Verbose(string message) { Write(LogLevel.Verbose, message); }
        public static void Debug(string message) { Write(LogLevel.Debug, message); }
        public static void Info(string message) { Write(LogLevel.Info, message); }
        public static void Warn(string message) { Write(LogLevel.Warn, message); }
        public static void Error(string message) { Write(LogLevel.Error, message); }
    }
}
