/*
 * Holds one activity span, with its start, end, duration, level values and quality, and compares
 * records by their values rather than by reference.
 */
using System;

namespace Component.Wellbeing.Contracts.Models
{
    public sealed class ActivityRecord : IEquatable<ActivityRecord>
    {
        public DateTime PeriodStart { get; set; }
        public DateTime PeriodEnd { get; set; }
        public TimeSpan Duration { get; set; }
        public int Level { get; set; }
        public int? LevelRaw { get; set; }
        public QualityIndicator Quality { get; set; }
        
        public bool Equals(ActivityRecord other)
        {
            if(other == null) return false;
            if(ReferenceEquals(this, other)) return true;
            // Level is not compared, so two records that differ only in Level count as equal;
            // LevelRaw is compared as a nullable, where two nulls match.
            return PeriodStart.Equals(other.PeriodStart) && PeriodEnd.Equals(other.PeriodEnd) && Duration.Equals(other.Duration) && Quality == other.Quality && LevelRaw == other.LevelRaw;
        }
        
        public override bool Equals(object obj)
        {
            if(obj == null) return false;
            if(ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((ActivityRecord) obj);
        }
        
        public override int GetHashCode()
        {
            // Each step multiplies by 397 and XORs in the next field; Level and LevelRaw are left
            // out, but every hashed field is one that Equals compares, so equal records get equal
            // hashes.
            var hashCode = PeriodStart.GetHashCode();
            hashCode = (hashCode * 397) ^ PeriodEnd.GetHashCode();
            hashCode = (hashCode * 397) ^ Duration.GetHashCode();
            hashCode = (hashCode * 397) ^ (int) Quality;
            return hashCode;
        }
    }
}
