/*
 * Builds the 144 ten-minute times of a day, "00:00" to "23:50", in ascending order, as the list's
 * contents when constructed.
 */
using System;
using System.Collections.Generic;

namespace Component.Wellbeing.NormeVan.ViewModel.Helper
{
    public class PhysicalActivityTargetSettingsTimeIntervals : List<string>
    {
        public PhysicalActivityTargetSettingsTimeIntervals() => CreateIntervals();

        private void CreateIntervals()
        {
            for (int i = 0; i < 24; i++)
            {
                // Six entries per hour, so index 6 * h + k holds hour h, minute 10 * k; e.g. index
                // 15 is "02:30".
                Add(new TimeSpan(i, 00, 00).ToString(@"hh\:mm"));
                Add(new TimeSpan(i, 10, 00).ToString(@"hh\:mm"));
                Add(new TimeSpan(i, 20, 00).ToString(@"hh\:mm"));
                Add(new TimeSpan(i, 30, 00).ToString(@"hh\:mm"));
                Add(new TimeSpan(i, 40, 00).ToString(@"hh\:mm"));
                Add(new TimeSpan(i, 50, 00).ToString(@"hh\:mm"));
            }
        }
    }
}
