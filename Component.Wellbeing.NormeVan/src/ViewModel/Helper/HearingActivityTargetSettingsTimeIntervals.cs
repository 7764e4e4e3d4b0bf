/*
 * Builds the 96 quarter-hour times of a day, "00:00" to "23:45", in ascending order, as the list's
 * contents when constructed.
 */
using System;
using System.Collections.Generic;

namespace Component.Wellbeing.NormeVan.ViewModel.Helper
{
    public class HearingActivityTargetSettingsTimeIntervals : List<string>
    {
        public HearingActivityTargetSettingsTimeIntervals() => CreateIntervals();

        private void CreateIntervals()
        {
            for (int i = 0; i < 24; i++)
            {
                // Four entries per hour, so index 4 * h + k holds hour h, minute 15 * k.
                Add(new TimeSpan(i, 00, 00).ToString(@"hh\:mm"));
                Add(new TimeSpan(i, 15, 00).ToString(@"hh\:mm"));
                Add(new TimeSpan(i, 30, 00).ToString(@"hh\:mm"));
                Add(new TimeSpan(i, 45, 00).ToString(@"hh\:mm"));
            }
        }
    }
}
