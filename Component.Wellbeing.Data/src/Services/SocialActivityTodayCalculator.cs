/*
 * Scores social activity within a single day. ComputeActivityForThreeTimesOfADay sorts a day's
 * packet activities into three slots laid out by HistoricPeriodIncrementor, and scores each slot
 * as the mean of its top packet scores. CreateActivityRecordForOneDay averages the slots that got
 * a score. CalculateTodayActivity applies that to the Today period.
 * SocialActivityHistoryCalculator reuses the last two methods for its history records. Thresholds
 * and counts come from SocialActivityConfiguration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Data.Models;
using Component.Wellbeing.Data.Utils;
using ActualPeriod = Component.Wellbeing.Contracts.Models.ActualPeriod;
using Activity = Component.Wellbeing.Contracts.Models.Activity;
using HistoricPeriod = Component.Wellbeing.Contracts.Models.HistoricPeriod;

namespace Component.Wellbeing.Data.Services
{
    public class SocialActivityTodayCalculator
    {
        /// <summary>
        /// The per-day grouping is rebuilt from every package on each call, although only the date
        /// of Today's start is read from it.
        /// </summary>
        public static ActualActivity CalculateTodayActivity(IList<Component.Contracts.Models.FitbitPackage> fitbitPackages, ISocialScoresCalculator socialScoresCalculator)
        {
            var activityRecord = CreateActivityRecordForOneDay(
                ActualPeriodDates.Start(ActualPeriod.Today),
                ActualPeriodDates.End(ActualPeriod.Today),
                socialScoresCalculator.CalculateByDays(fitbitPackages)
            );

            var todayActivity = new ActualActivity
            {
                Activity = Activity.Social,
                ActualPeriod = ActualPeriod.Today,
                ActivityRecord = activityRecord
            };
            return todayActivity;
        }

        public static ActivityRecord CreateActivityRecordForOneDay(DateTime periodStart, DateTime periodEnd,
            IDictionary<DateTime, IList<SocialActivity>> activitiesPerDay)
        {
            var activityRecord = new ActivityRecord
            {
                PeriodStart = periodStart,
                PeriodEnd = periodEnd
            };

            // The lookup uses only the date of periodStart. PeriodEnd is stored on the record but
            // does not limit which activities count; the three slots of that date decide this.
            if (!activitiesPerDay.ContainsKey(periodStart.Date))
            {
                return activityRecord;
            }

            var socialActivities = ComputeActivityForThreeTimesOfADay(activitiesPerDay[periodStart.Date], periodStart.Date).ToList();
            // Map returns 0 only for a null raw level, so this counts the slots that got a score.
            // The sum treats null as 0, so empty slots add nothing. For example, slots 6, null and
            // 3 give (6+3)/2 = 4.5.
            var totalWitnessesOfSocialActivity = socialActivities.Count(record => record.Level != 0);
            var cumulativeLevelForActivity = socialActivities.Sum(record => record.LevelRaw.GetValueOrDefault());
            if (totalWitnessesOfSocialActivity < 1)
            {
                return activityRecord;
            }

            // Math.Round without a mode rounds halves to even, so 4.5 becomes 4.
            // MeanOfKMaximumValues rounds halves away from zero instead.
            activityRecord.LevelRaw = (int)Math.Round((double)cumulativeLevelForActivity / totalWitnessesOfSocialActivity);
            activityRecord.Level = RawLevelToSocialActivityLevelMapper.Map(activityRecord.LevelRaw);
            return activityRecord;
        }

        public static IList<ActivityRecord> ComputeActivityForThreeTimesOfADay(IList<SocialActivity> socialActivitiesOfADay, DateTime date)
        {
            var socialActivitiesMorning = new List<SocialActivity>();
            var socialActivitiesAfternoon = new List<SocialActivity>();
            var socialActivitiesEvening = new List<SocialActivity>();

            // The incrementor starts at the first slot of the given date. Each MoveNext moves to
            // the next slot, so the records are read in morning, afternoon, evening order.
            var incrementor = new HistoricPeriodIncrementor(HistoricPeriod.ThreeTimesOfToday, date);

            var activityRecordMorning = new ActivityRecord
            {
                PeriodStart = incrementor.PeriodStart,
                PeriodEnd = incrementor.PeriodEnd
            };
            incrementor.MoveNext();

            var activityRecordAfternoon = new ActivityRecord
            {
                PeriodStart = incrementor.PeriodStart,
                PeriodEnd = incrementor.PeriodEnd
            };
            incrementor.MoveNext();

            var activityRecordEvening = new ActivityRecord
            {
                PeriodStart = incrementor.PeriodStart,
                PeriodEnd = incrementor.PeriodEnd
            };

            // An activity goes to the first slot that fully contains its timestamp span. One that
            // crosses a slot boundary, or lies outside all three slots, is not counted.
            foreach (var socialActivity in socialActivitiesOfADay)
            {
                if (socialActivity.EstimatedTimestampMin >= activityRecordMorning.PeriodStart &&
                    socialActivity.EstimatedTimestampMax <= activityRecordMorning.PeriodEnd)
                {
                    socialActivitiesMorning.Add(socialActivity);
                }
                else if (socialActivity.EstimatedTimestampMin >= activityRecordAfternoon.PeriodStart &&
                         socialActivity.EstimatedTimestampMax <= activityRecordAfternoon.PeriodEnd)
                {
                    socialActivitiesAfternoon.Add(socialActivity);
                }
                else if (socialActivity.EstimatedTimestampMin >= activityRecordEvening.PeriodStart &&
                         socialActivity.EstimatedTimestampMax <= activityRecordEvening.PeriodEnd)
                {
                    socialActivitiesEvening.Add(socialActivity);
                }
            }
            // A slot with too few packets gets a null raw level and therefore level 0.
            var meanOfTopHmAndNlpSumMorning = MeanOfKMaximumValues(socialActivitiesMorning.Select(s => s.SpeechActivityScore).ToList());
            var meanOfTopHmAndNlpSumAfternoon = MeanOfKMaximumValues(socialActivitiesAfternoon.Select(s => s.SpeechActivityScore).ToList());
            var meanOfTopHmAndNlpSumEvening = MeanOfKMaximumValues(socialActivitiesEvening.Select(s => s.SpeechActivityScore).ToList());

            activityRecordMorning.LevelRaw = meanOfTopHmAndNlpSumMorning;
            activityRecordMorning.Level = RawLevelToSocialActivityLevelMapper.Map(activityRecordMorning.LevelRaw);

            activityRecordAfternoon.LevelRaw = meanOfTopHmAndNlpSumAfternoon;
            activityRecordAfternoon.Level = RawLevelToSocialActivityLevelMapper.Map(activityRecordAfternoon.LevelRaw);

            activityRecordEvening.LevelRaw = meanOfTopHmAndNlpSumEvening;
            activityRecordEvening.Level = RawLevelToSocialActivityLevelMapper.Map(activityRecordEvening.LevelRaw);

            return new List<ActivityRecord>() { activityRecordMorning, activityRecordAfternoon, activityRecordEvening };
        }

        /// <summary>
        /// Returns null when there are fewer than PScrNumMinDur values. Otherwise it averages the
        /// PScrNumMaxVal largest values, after zero padding, and rounds halves away from zero. For
        /// example, if PScrNumMaxVal were 3, the values 9, 8, 7, 2 would give 8, and the values 8,
        /// 5 would be padded to 8, 5, 0 and give 13/3, rounded to 4.
        /// </summary>
        private static int? MeanOfKMaximumValues(IList<int> values)
        {
            if (values == null || values.Count < SocialActivityConfiguration.PScrNumMinDur)
                return null;

            // Create a new list, so we don't modify the passed for values for every call
            var valuesExtended = new List<int>(values);

            // If the number of values is smaller than the number of maximum values, fill up the list with 0s
            for (var i = values.Count; i < SocialActivityConfiguration.PScrNumMaxVal; i++)
            {
                valuesExtended.Add(0);
            }

            var average = (int)Math.Round(valuesExtended.OrderByDescending(s => s).Take(SocialActivityConfiguration.PScrNumMaxVal)
                .Select(s => s).Average(), MidpointRounding.AwayFromZero);
            return average;
        }
    }
}
