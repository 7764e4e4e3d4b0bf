using System;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.Extensions.Logging;

namespace Component.Core.Logging
{
    /// <summary>
    /// Times a block from construction until Dispose and logs the elapsed milliseconds under the
    /// key; meant for a using block.
    /// </summary>
    public sealed class PerformanceLogger : IDisposable
    {
        private readonly ILogger _logger;
        private readonly string _key;
        private readonly Stopwatch _stopwatch;

        public PerformanceLogger(ILogger logger, string key)
        {
            _logger = logger;
            _key = key;
            _stopwatch = Stopwatch.StartNew();
        }

        public void Dispose()
        {
            _stopwatch.Stop();
            _logger.LogWithCustomDimensions(LogLevel.Information, $"[PERFORMANCE] {_key}", new Dictionary<string, string>
            {
                { "Duration", _stopwatch.ElapsedMilliseconds.ToString() },
                { "MeasurementKey", _key }
            });
        }
    }
}
