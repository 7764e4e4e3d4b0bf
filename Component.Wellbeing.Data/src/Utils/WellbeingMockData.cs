/*
 * Produces random wellbeing data with the same shape as the calculated data, without reading
 * stored packages. Actual entries cover every Activity value for Today and Yesterday, except that
 * Yesterday's Social entry is removed. Historic entries include Social, use window counts of 3, 7,
 * 4 and 12, and take their bounds from HistoricPeriodIncrementor. Each record gets a random
 * quality and a duration scaled to its period.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NodaTime;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Data.Extensions;

namespace Component.Wellbeing.Data.Utils
{
    public static class WellbeingMockData
    {
        public static WellbeingData GenerateRandomData()
        {
            var actualActivities = new List<ActualActivity>();
            actualActivities.AddRange(CreateRandomActualActivities(ActualPeriod.Today));
            actualActivities.AddRange(CreateRandomActualActivities(ActualPeriod.Yesterday));

            var historicActivities = new List<HistoricActivity>();
            // The periods come in a different order from ActivityCalculator, with LastSevenDays
            // before LastFourWeeks. Social sits inside each series instead of being appended at
            // the end.
            historicActivities.AddRange(CreateRandomHistoricActivities(HistoricPeriod.ThreeTimesOfToday, 3));
            historicActivities.AddRange(CreateRandomHistoricActivities(HistoricPeriod.LastSevenDays, 7));
            historicActivities.AddRange(CreateRandomHistoricActivities(HistoricPeriod.LastFourWeeks, 4));
            historicActivities.AddRange(CreateRandomHistoricActivities(HistoricPeriod.LastTwelveMonths, 12));

            return new WellbeingData(actualActivities, historicActivities);
        }

        private static IEnumerable<ActualActivity> CreateRandomActualActivities(ActualPeriod period)
        {
            var actualActivities = Enum.GetValues(typeof(Activity)).OfType<Activity>()
                .Select(activity => new ActualActivity
                {
                    Activity = activity,
                    ActualPeriod = period,
                    ActivityRecord = AddStartAndEndDate(CreateActivityRecord(activity), period)
                }).ToList();

            // Leaves Today with every activity and Yesterday without Social, matching the
            // calculator, which builds a social entry only for today.
            actualActivities.RemoveAll(a => a.ActualPeriod == ActualPeriod.Yesterday && a.Activity == Activity.Social);

            return actualActivities;
        }

        private static ActivityRecord AddStartAndEndDate(ActivityRecord activityRecord, ActualPeriod period)
        {
            // Midnight of the current local date. Today runs to the next midnight and Yesterday
            // ends where Today starts. Any other period leaves the dates at their defaults.
            var todayDate = LocalDateTime.FromDateTime(DateTime.Now).Date.AtMidnight();
            if (period == ActualPeriod.Today)
            {
                activityRecord.PeriodStart = todayDate.ToDateTime();
                activityRecord.PeriodEnd = todayDate.PlusDays(1).ToDateTime();
            }

            if (period == ActualPeriod.Yesterday)
            {
                activityRecord.PeriodStart = todayDate.PlusDays(-1).ToDateTime();
                activityRecord.PeriodEnd = todayDate.ToDateTime();
            }

            return activityRecord;
        }

        private static IEnumerable<HistoricActivity> CreateRandomHistoricActivities(HistoricPeriod period, int count)
        {
            foreach (var activity in Enum.GetValues(typeof(Activity)).OfType<Activity>())
            {
                var currentTime = new HistoricPeriodIncrementor(period);
                // The caller supplies the window count instead of the incrementor's own period
                // count.
                for (var i = 0; i < count; i++)
                {
                    var activityRecord = CreateActivityRecord(activity, period);
                    activityRecord.PeriodStart = currentTime.PeriodStart;
                    activityRecord.PeriodEnd = currentTime.PeriodEnd;

                    var historicActivity = new HistoricActivity
                    {
                        HistoricPeriod = period, Activity = activity, ActivityRecord = activityRecord
                    };

                    yield return historicActivity;
                    currentTime.MoveNext();
                }
            }
        }

        public static ActivityRecord CreateActivityRecord(Activity activity, HistoricPeriod? period = null)
        {
            var quality = GetRandomEnumValue<QualityIndicator>();

            // Unknown quality and Social both force a zero Duration; only Social gets a Level,
            // drawn from 0 to 4 inclusive.
            return new ActivityRecord
            {
                Duration = quality == QualityIndicator.Unknown || activity == Activity.Social
                    ? TimeSpan.Zero : GetRandomTimeSpanForPeriod(period),
                Quality = quality,
                Level = activity == Activity.Social ? new Random().Next(0, 5) : default
            };
        }

        /// <summary>
        /// Each case multiplies a random whole number below the bound by a fraction in [0,1). For
        /// LastFourWeeks, a Next(7) of 3 and a NextDouble of 0.5 give 1.5 days. A null period, as
        /// for actual activities, falls to the hours-below-8 case.
        /// </summary>
        private static TimeSpan GetRandomTimeSpanForPeriod(HistoricPeriod? period = null)
        {
            var rand = new Random();

            switch (period)
            {
                case HistoricPeriod.ThreeTimesOfToday: return TimeSpan.FromHours(rand.Next(8) * rand.NextDouble());
                case HistoricPeriod.LastSevenDays: return TimeSpan.FromHours(rand.Next(24) * rand.NextDouble());
                case HistoricPeriod.LastFourWeeks: return TimeSpan.FromDays(rand.Next(7) * rand.NextDouble());
                case HistoricPeriod.LastTwelveMonths: return TimeSpan.FromDays(rand.Next(30) * rand.NextDouble());
                default: return TimeSpan.FromHours(rand.Next(8) * rand.NextDouble());
            }
        }

        private static T GetRandomEnumValue<T>()
        {
            // Ordering by fresh GUIDs shuffles the values before the first is taken. For an enum
            // with no values, FirstOrDefault returns default(T).
            return Enum.GetValues(typeof(T)).OfType<T>().OrderBy(e => Guid.NewGuid()).FirstOrDefault();
        }
    }
}
