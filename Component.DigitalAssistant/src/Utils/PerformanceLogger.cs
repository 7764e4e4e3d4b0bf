/*
 * Times a block of work and logs the duration as a message. The stopwatch starts in the
 * constructor and Dispose logs, so it is used as a using block around the measured code, as
 * PayloadProcessor does.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Component.DigitalAssistant.Utils
{
	public sealed class PerformanceLogger : IDisposable
	{
        public const string ProcessUserSuggestionSelectionKey = "ProcessUserSuggestionSelection";
        public const string StartConversationKey = "StartConversation";
		public const string ResetUserConfigurableFeaturesToDefaultKey = "ResetUserConfigurableFeaturesToDefault";
        public const string GetContextInformationAsyncKey = "GetContextInformationAsync";
        public const string WriteToHearingInstrument = "WriteToHearingInstrument";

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

			// Duration is in whole milliseconds. An additional dimension named Duration or
			// MeasurementKey makes Add throw ArgumentException, and then nothing is logged.
			var extendedDimensions = new Dictionary<string, string>()
			{
				{"Duration", _stopwatch.ElapsedMilliseconds.ToString()},
				{"MeasurementKey", key}
			};

			if (additionalDimensions != null)
			{
				foreach (var p in additionalDimensions)
				{
					extendedDimensions.Add(p.Key, p.Value);
				}
			}

			_logAdapter.Message("[PERFORMANCE] " + key, extendedDimensions);
		}

		/// <summary>
		/// A second Dispose logs again with the same duration, because the stopwatch stays stopped.
		/// </summary>
		public void Dispose()
		{
			StopAndLog(_key, _additionalDimensions);
		}
	}
}
