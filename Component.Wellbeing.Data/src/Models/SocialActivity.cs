/*
 * Holds one packet's speech activity score together with the earliest and latest estimated
 * timestamps its packages span.
 */
using System;

namespace Component.Wellbeing.Data.Models
{
    public class SocialActivity
    {
        public int SpeechActivityScore { get; set; }
        public DateTime EstimatedTimestampMin { get; set; }
        public DateTime EstimatedTimestampMax { get; set; }
    }
}
