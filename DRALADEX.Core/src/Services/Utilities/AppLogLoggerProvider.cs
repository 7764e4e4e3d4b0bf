/*
 * Bridges Microsoft.Extensions.Logging to the app log: the provider hands out one logger per
 * category name. Each logger builds the message with the caller's formatter and writes it to the
 * app log, with the category as the tag. Scopes are not supported, and the provider holds nothing
 * that needs releasing.
 */
using System;
using Microsoft.Extensions.Logging;
using WSA.Foundation.Logger;

namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>
    /// Gives the services that take an <see cref="ILogger{T}"/> loggers that write into the app log
    /// (<see cref="Log"/>), tagged with the category name.
    /// </summary>
    public sealed class AppLogLoggerProvider : ILoggerProvider
    {
        public ILogger CreateLogger(string categoryName) => new AppLogLogger(categoryName);

        public void Dispose()
        {
        }

        private sealed class AppLogLogger : ILogger
        {
            private readonly string _categoryName;

            public AppLogLogger(string categoryName)
            {
                _categoryName = categoryName;
            }

            public IDisposable BeginScope<TState>(TState state) => null;

            /// <summary>
            /// Every level except None counts as enabled, so callers that check IsEnabled still log
            /// Trace and Debug entries.
            /// </summary>
            public bool IsEnabled(LogLevel logLevel) => logLevel != LogLevel.None;

            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
            {
                string message = formatter(state, exception);
                // An attached exception takes precedence over the level, so even a Warning or
                // Information entry that carries an exception goes to Log.Exception.
                if (exception != null)
                {
                    WSA.Foundation.Logger.Log.Exception(exception, message, extraTags: _categoryName);
                }
                else if (logLevel >= LogLevel.Error)
                {
                    WSA.Foundation.Logger.Log.Error(message, _categoryName);
                }
                else if (logLevel == LogLevel.Warning)
                {
                    WSA.Foundation.Logger.Log.Warning(message, _categoryName);
                }
                else if (IsEnabled(logLevel))
                {
                    WSA.Foundation.Logger.Log.Message(message, _categoryName);
                }
            }
        }
    }
}
