/*
 * Measures how long a block of code takes and reports it through the log adapter. The stopwatch
 * starts when an instance is constructed and is stopped and reported when the instance is
 * disposed, so callers wrap the measured work in a using block. The key names the measurement, and
 * the optional dimensions are added to the same log entry.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace DRALADEX.DigitalAssistant.Utility
{
    public class PerformanceLogger : IDisposable
    {
        /// <summary>
        /// Measurement keys that callers pass as the key argument.
        /// </summary>
        public const string ProcessUserSuggestionSelectionKey = "ProcessUserSuggestionSelection";
        public const string StartConversationKey = "StartConversation";
        public const string ResetUserConfigurableFeaturesToDefaultKey = "ResetUserConfigurableFeaturesToDefault";
        public const string GetContextInformationAsyncKey = "GetContextInformationAsync";

        private readonly ILogAdapter _logAdapter;
        private readonly string _key;
        private readonly Dictionary<string, string> _additionalDimensions;
        private readonly Stopwatch _stopwatch;

        public PerformanceLogger(ILogAdapter logAdapter, string key, Dictionary<string, string> additionalDimensions = null)
        {
            _logAdapter = logAdapter;
            _key = key;
            _additionalDimensions = additionalDimensions;
            _stopwatch = Stopwatch.StartNew();
        }

        private void StopAndLog(string key, Dictionary<string, string> additionalDimensions = null)
        {
            _stopwatch.Stop();

            var properties = new Dictionary<string, string>
            {
                {"Duration", _stopwatch.ElapsedMilliseconds.ToString()},
                {"MeasurementKey", key},
            };

            // Dictionary.Add throws if a dimension is named Duration or MeasurementKey, because
            // those keys are already present.
            additionalDimensions?.ToList().ForEach(x => properties.Add(x.Key, x.Value));

            _logAdapter.Message($"[PERFORMANCE] {key}", properties);
        }

        public void Dispose()
        {
            StopAndLog(_key, _additionalDimensions);
        }
    }
}
