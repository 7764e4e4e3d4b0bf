/*
 * Turns packages into per-activity durations over time windows. Each package counts as one minute,
 * so a duration is the number of packages whose estimated time span falls inside the window and
 * whose mobility class matches the activity. CreateActualActivity handles one day window.
 * CreateHistoricActivity lazily yields a series of windows for each activity by stepping a
 * HistoricPeriodIncrementor, and it skips Social.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component.Contracts.Models;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Data.Utils;

namespace Component.Wellbeing.Data.Services
{
    public static class ActivityTrackingCalculator
    {
        public static IEnumerable<HistoricActivity> CreateHistoricActivity(HistoricPeriod period,
            IList<FitbitPackage> fitbitPackages)
        {
            // Enum order decides the output order: all windows for one activity are yielded before
            // those of the next activity.
            foreach (var activity in Enum.GetValues(typeof(Activity)).OfType<Activity>())
            {
                if (activity == Activity.Social)
                {
                    continue;
                }

                // A fresh incrementor for each activity restarts the windows from the first one
                // for every activity.
                var timeForHistoricPeriod = new HistoricPeriodIncrementor(period);

                for (var i = 0; i < timeForHistoricPeriod.GetPeriodsCount(); i++)
                {
                    var activityRecord = new ActivityRecord
                    {
                        PeriodStart = timeForHistoricPeriod.PeriodStart, PeriodEnd = timeForHistoricPeriod.PeriodEnd
                    };

                    activityRecord.Duration = GetDurationForPeriod(activity, timeForHistoricPeriod.PeriodStart,
                        timeForHistoricPeriod.PeriodEnd, fitbitPackages);

                    var historicActivity = new HistoricActivity
                    {
                        HistoricPeriod = period, Activity = activity, ActivityRecord = activityRecord,
                    };

                    // Because of yield, nothing runs until the caller enumerates. MoveNext runs
                    // when the next item is requested, and it advances to the following window.
                    yield return historicActivity;
                    timeForHistoricPeriod.MoveNext();
                }
            }
        }

        public static ActualActivity CreateActualActivity(ActualPeriod actualPeriod, Activity activity,
            IList<FitbitPackage> fitbitPackages)
        {
            // Window bounds come from ActualPeriodDates for the requested period.
            var activityRecord = new ActivityRecord
            {
                PeriodStart = ActualPeriodDates.Start(actualPeriod), PeriodEnd = ActualPeriodDates.End(actualPeriod)
            };
            activityRecord.Duration = GetDurationForPeriod(activity, activityRecord.PeriodStart, activityRecord.PeriodEnd, fitbitPackages);

            var actualActivity = new ActualActivity
            {
                ActualPeriod = actualPeriod, Activity = activity, ActivityRecord = activityRecord
            };
            return actualActivity;
        }

        private static TimeSpan GetDurationForPeriod(Activity activity, DateTime periodStart, DateTime periodEnd, IList<FitbitPackage> fitbitPackages)
        {
            // The lower bound is exclusive and the upper is inclusive: a package whose minimum
            // timestamp equals periodStart is left out, while one ending exactly at periodEnd
            // counts. For example, 90 class-4 packages in the window give a ModerateMovement
            // duration of 1:30:00.
            var filteredPackages = fitbitPackages
                .Where(p => p.EstimatedTimestampMin > periodStart && p.EstimatedTimestampMax <= periodEnd)
                .Where(p => IsMobilityClassInActivity(p.MobilityClass, activity));

            return TimeSpan.FromMinutes(filteredPackages.Count());
        }

        private static bool IsMobilityClassInActivity(uint mobilityClass, Activity activity)
        {
            switch (activity)
            {
                // Mobility class 4 is moderate and 5 or 6 is intensive; Wearing counts every
                // package, whatever its class.
                case Activity.ModerateMovement: return mobilityClass == 4;
                case Activity.FastMovement: return mobilityClass == 5 || mobilityClass == 6;
                case Activity.Wearing: return true;
                // Social, or any other value, matches no class, which gives a zero duration.
                default: return false;
            }
        }
    }
}
