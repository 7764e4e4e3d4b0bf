using System;
using System.Collections.Generic;
using System.Linq;

namespace Component.Wellbeing.Contracts.Models
{
    public sealed class WellbeingData : IEquatable<WellbeingData>
    {
        private readonly IEnumerable<ActualActivity> _actualActivities;
        private readonly IEnumerable<HistoricActivity> _historicActivities;
        /// <summary>
        /// Both references are kept as passed. A lazy sequence is enumerated again on every lookup,
        /// comparison and hash.
        /// </summary>
        public WellbeingData(IEnumerable<ActualActivity> actualActivities, IEnumerable<HistoricActivity> historicActivities)
        {
            _actualActivities = actualActivities;
            _historicActivities = historicActivities;
        }
        
        /// <summary>
        /// Retrieves the activity details for a specified period.
        /// </summary>
        /// <param name = "period" > The period at which the activities will be retrieved.</param>
        /// <param name = "type" > The type of activity that will be retrieved.</param>
        /// <returns> The activity details of a given period.</returns>
        public ActivityRecord ForActualPeriod(ActualPeriod period, Activity type)
        {
            var activityRecord = _actualActivities?.FirstOrDefault(a => a.ActualPeriod == period && a.Activity == type)?.ActivityRecord;
            // This covers both a null sequence and a missing period/type entry.
            if(activityRecord == null)
            {
                // The lookup never returns null. A miss yields a new zero-duration record with
                // Unknown quality, default dates and a null LevelRaw. It is not stored.
                activityRecord = new ActivityRecord
                {
                    Duration = TimeSpan.FromSeconds(0),
                    Quality = QualityIndicator.Unknown
                };
            }
            return activityRecord;
        }

        /// <summary>
        /// Retrieves the activity details for a specified period.
        /// </summary>
        /// <param name="period">The period at which the activities will be retrieved.</param>
        /// <param name="type">The type of activity that will be retrieved.</param>
        /// <returns>The activity details of a given period.</returns>
        public ICollection<ActivityRecord> ForHistoricPeriod(HistoricPeriod period, Activity type)
            => _historicActivities?
                .Where(h => h.HistoricPeriod == period && h.Activity == type)
                .Select(x => x.ActivityRecord)
                .OrderBy(p => p.PeriodStart)
                .ToList();

        public bool Equals(WellbeingData other)
        {
            if(other == null) return false;
            if(ReferenceEquals(this, other)) return true;
            // Comparison is order-sensitive, so the same activities in a different order are
            // unequal.
            return AreActivitiesEqual(_actualActivities, other._actualActivities) && AreActivitiesEqual(_historicActivities, other._historicActivities);
        }
        
        private static bool AreActivitiesEqual<T>(IEnumerable<T> firstList, IEnumerable<T> secondList)
        {
            // This is true for the same reference or when both sequences are null.
            if(Equals(firstList, secondList)) return true;
            // A null sequence never equals an empty one.
            if(firstList == null || secondList == null) return false;
            return firstList.SequenceEqual(secondList);
        }
        
        public override bool Equals(object obj)
        {
            if(obj == null) return false;
            if(ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((WellbeingData) obj);
        }
        
        public override int GetHashCode()
        {
            // Multiplication binds before XOR, so this is (actual * 397) ^ historic.
            return GetActivitiesHashCode(_actualActivities) * 397 ^ GetActivitiesHashCode(_historicActivities);
        }

        private static int GetActivitiesHashCode<T>(IEnumerable<T> activities)
        {
            if(activities == null) return 0;
            // A null sequence hashes to 0 and an empty one to 19, consistent with null and empty
            // being unequal. One element with hash 5 gives 19 * 31 + 5 = 594.
            return activities
                .Aggregate(19, (current, activity) => (current * 31) + activity.GetHashCode());
        }
    }
}
