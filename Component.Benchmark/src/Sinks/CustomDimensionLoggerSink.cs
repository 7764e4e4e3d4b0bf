using System.Collections.Generic;
using System.Globalization;
using Component.Benchmark.Interfaces;
using Component.Core.Logging;
using Microsoft.Extensions.Logging;

namespace Component.Benchmark.Sinks
{
    /// <summary>
    /// Logs a measurement as one entry whose custom dimensions hold each snapshot's milliseconds.
    /// </summary>
    public class CustomDimensionLoggerSink : IPerformanceSink
    {
        private readonly ILoggerFactory _loggerFactory;

        public CustomDimensionLoggerSink(ILoggerFactory loggerFactory)
        {
            _loggerFactory = loggerFactory;
        }

        public void Write(string category, string measurementName, IEnumerable<Snapshot> snapshots)
        {
            var dimensions = new Dictionary<string, string> { { "MeasurementKey", measurementName } };
            foreach (var snapshot in snapshots)
            {
                // A label taken twice keeps its last time.
                dimensions[snapshot.Label] = ((long)snapshot.Elapsed.TotalMilliseconds).ToString(CultureInfo.InvariantCulture);
            }

            _loggerFactory.CreateLogger(category).LogWithCustomDimensions(LogLevel.Information, $"[PERFORMANCE] {measurementName}", dimensions);
        }
    }
}
