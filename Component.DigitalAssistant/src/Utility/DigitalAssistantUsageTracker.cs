/*
 * Persists the time of last assistant use, in UTC, under ConfigKey through the adapter. Answers
 * whether that time falls inside a given window.
 */
using System;
using System.Threading.Tasks;
using Component.DigitalAssistant.Facade;

namespace Component.DigitalAssistant.Utility
{
	public class DigitalAssistantUsageTracker : IDigitalAssistantUsageTracker
	{
        public const string ConfigKey = "DigitalAssistant.LastUsedDateUtc";

        private readonly IDigitalAssistantAdapter _adapter;
		
		public DigitalAssistantUsageTracker(IDigitalAssistantAdapter adapter)
		{
			_adapter = adapter;
		}

		public Task<DateTime> GetLastUsedTime()
		{
			return _adapter.GetConfiguration<DateTime>(ConfigKey);
		}

		public async Task<bool> WasUsedWithin(TimeSpan usageWindow)
		{
			// Throws ArgumentOutOfRangeException if the window reaches back before
			// DateTime.MinValue.
			DateTime lastPossibleUsage = DateTime.UtcNow.Subtract(usageWindow);
			DateTime lastUsed = await GetLastUsedTime();
			// The comparison is strictly later, so a use exactly one window ago counts as outside.
			bool wasUsedWithinUsageWindow = lastUsed > lastPossibleUsage;

			return wasUsedWithinUsageWindow;
		}

		public async Task TrackUsage()
		{
			await SetLastUsedTime(DateTime.UtcNow);
		}

		public async Task Reset()
		{
			// Stores DateTime.MinValue, so WasUsedWithin returns false afterwards.
			await SetLastUsedTime(default(DateTime));
		}

		private Task SetLastUsedTime(DateTime time)
		{
			return _adapter.SetConfiguration<DateTime>(ConfigKey, time);
		}
	}
}
