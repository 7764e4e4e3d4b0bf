/*
 * Ties an activity record to one historic period and one activity kind;
 * WellbeingData.ForHistoricPeriod collects every entry matching both keys, so several entries can
 * share a period, and equality compares all three parts by value.
 */
using System;

namespace Component.Wellbeing.Contracts.Models
{
    public sealed class HistoricActivity : IEquatable<HistoricActivity>
    {
        public ActivityRecord ActivityRecord { get; set; }
        public HistoricPeriod HistoricPeriod { get; set; }
        public Activity Activity { get; set; }
        
        public bool Equals(HistoricActivity other)
        {
            if(other == null) return false;
            if(ReferenceEquals(this, other)) return true;
            // Null records on both sides match, while a null on only one side does not; otherwise
            // ActivityRecord.Equals decides.
            return Equals(ActivityRecord, other.ActivityRecord) && HistoricPeriod == other.HistoricPeriod && Activity == other.Activity;
        }
        
        public override bool Equals(object obj)
        {
            if(obj == null) return false;
            if(ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((HistoricActivity) obj);
        }
        
        public override int GetHashCode()
        {
            // The nested record's hash, or 0 when it is null, is combined with the period and
            // activity by multiplying by 397 and XORing.
            var hashCode = (ActivityRecord != null ? ActivityRecord.GetHashCode() : 0);
            hashCode = (hashCode * 397) ^ (int) HistoricPeriod;
            hashCode = (hashCode * 397) ^ (int) Activity;
            return hashCode;
        }
    }
}
