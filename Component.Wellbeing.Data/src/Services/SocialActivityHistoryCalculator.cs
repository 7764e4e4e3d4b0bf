/*
 * Builds the historic social activity records. Packages are grouped into per-day activity lists
 * once, through ISocialScoresCalculator. Today is then split into three time slots by
 * SocialActivityTodayCalculator. Each longer period is stepped through with
 * HistoricPeriodIncrementor, and the scored days inside it are averaged. The current day is taken
 * from DateTime.Now, so the output depends on the clock when the method is called.
 */
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Data.Models;
using Component.Wellbeing.Data.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using HistoricPeriod = Component.Wellbeing.Contracts.Models.HistoricPeriod;

namespace Component.Wellbeing.Data.Services
{
    public class SocialActivityHistoryCalculator
    {
        /// <summary>
        /// Packages are scored into days once, and that result is shared by all periods. The output
        /// order is fixed: today's three time slots, then the last seven days, four weeks and twelve
        /// months.
        /// </summary>
        public static IEnumerable<HistoricActivity> CalculateHistoricActivities(IList<Component.Contracts.Models.FitbitPackage> fitbitPackages, ISocialScoresCalculator socialScoresCalculator)
        {
            var activitiesPerDay = socialScoresCalculator.CalculateByDays(fitbitPackages);

            var historicActivities = new List<HistoricActivity>();
            historicActivities.AddRange(CalculateHistoricActivitiesForThreeTimesOfToday(activitiesPerDay));
            historicActivities.AddRange(CalculateAverageHistoricActivities(HistoricPeriod.LastSevenDays, activitiesPerDay));
            historicActivities.AddRange(CalculateAverageHistoricActivities(HistoricPeriod.LastFourWeeks, activitiesPerDay));
            historicActivities.AddRange(CalculateAverageHistoricActivities(HistoricPeriod.LastTwelveMonths, activitiesPerDay));

            return historicActivities;
        }

        private static IEnumerable<HistoricActivity> CalculateHistoricActivitiesForThreeTimesOfToday(IDictionary<DateTime, IList<SocialActivity>> activitiesPerDay)
        {
            var socialActivitiesOfADay = new List<SocialActivity>();
            // When nothing was recorded today, an empty list is passed on, so the three slot
            // records for today are still produced.
            if (activitiesPerDay.ContainsKey(DateTime.Now.Date))
                socialActivitiesOfADay = activitiesPerDay[DateTime.Now.Date].ToList();

            var activities = SocialActivityTodayCalculator.ComputeActivityForThreeTimesOfADay(socialActivitiesOfADay, DateTime.Now.Date);

            return activities.Select(activityRecord => new HistoricActivity
            {
                Activity = Contracts.Models.Activity.Social,
                HistoricPeriod = Contracts.Models.HistoricPeriod.ThreeTimesOfToday,
                ActivityRecord = activityRecord
            }).ToList();
        }

        /// <summary>
        /// This is an iterator, so the incrementor only advances as the caller enumerates. AddRange
        /// in CalculateHistoricActivities enumerates it fully, producing GetPeriodsCount records in
        /// order.
        /// </summary>
        private static IEnumerable<HistoricActivity> CalculateAverageHistoricActivities(HistoricPeriod historicPeriod, IDictionary<DateTime, IList<SocialActivity>> activitiesPerDay)
        {
            var timeForHistoricPeriod = new HistoricPeriodIncrementor(historicPeriod);
            for (var i = 0; i < timeForHistoricPeriod.GetPeriodsCount(); i++)
            {
                var activityRecord = CreateAverageActivityRecordForMultipleDays(timeForHistoricPeriod.PeriodStart, timeForHistoricPeriod.PeriodEnd, activitiesPerDay);

                var historicActivity = new HistoricActivity
                {
                    HistoricPeriod = historicPeriod,
                    Activity = Contracts.Models.Activity.Social,
                    ActivityRecord = activityRecord
                };

                yield return historicActivity;

                // The incrementor advances after the yield, so the first record covers the
                // incrementor's initial period.
                timeForHistoricPeriod.MoveNext();
            }
        }

        /// <summary>
        /// Days without a raw level, meaning no data or no scored slot, are left out of both the
        /// sum and the count. For example, a week with only two scored days of 4 and 7 gives
        /// (4+7)/2 = 5.5, which the cast truncates to 5, rather than 11/7.
        /// </summary>
        private static ActivityRecord CreateAverageActivityRecordForMultipleDays(DateTime periodStart, DateTime periodEnd,
            IDictionary<DateTime, IList<SocialActivity>> activitiesPerDay)
        {
            var activityRecord = new ActivityRecord
            {
                PeriodStart = periodStart,
                PeriodEnd = periodEnd
            };

            double numberOfValidDays = 0;
            double cumulativeScore = 0;

            // PeriodEnd is exclusive; each iteration covers one calendar day starting at
            // periodStart.
            for (var dateToProcess = periodStart; dateToProcess < periodEnd; dateToProcess = dateToProcess.AddDays(1))
            {
                var dayForCalculation = NodaTime.LocalDateTime.FromDateTime(dateToProcess);

                // Each day is scored over a midnight-to-midnight window. Only the returned
                // LevelRaw is used here, and the day record itself is discarded.
                var oneDayActivityRecord = SocialActivityTodayCalculator.CreateActivityRecordForOneDay(dayForCalculation.Date.AtMidnight().ToDateTimeUnspecified(), dayForCalculation.Date.AtMidnight().ToDateTimeUnspecified().AddDays(1), activitiesPerDay);

                if (oneDayActivityRecord.LevelRaw != null)
                {
                    numberOfValidDays++;
                    cumulativeScore += (double)oneDayActivityRecord.LevelRaw;
                }
            }
            // With no scored day, the record is returned carrying only its period, with LevelRaw
            // left null.
            if (numberOfValidDays < 1)
            {
                return activityRecord;
            }

            // The cast truncates toward zero, unlike the Math.Round used for single days.
            activityRecord.LevelRaw = (int)(cumulativeScore / numberOfValidDays);
            activityRecord.Level = RawLevelToSocialActivityLevelMapper.Map(activityRecord.LevelRaw);
            return activityRecord;
        }
    }
}
