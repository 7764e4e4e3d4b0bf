namespace DRALADEX.Core.Services.Utilities
{
    /// <summary>Constants for days of the week.</summary>
    public class WeekDay
    {
        /// <summary> Monday constant. </summary>
        public const string SlotWeekdayMonday = "monday";

        /// <summary> Tuesday constant. </summary>
        public const string SlotWeekdayTuesday = "tuesday";

        /// <summary> Wednesday constant. </summary>
        public const string SlotWeekdayWednesday = "wednesday";

        /// <summary> Thursday constant. </summary>
        public const string SlotWeekdayThursday = "thursday";

        /// <summary> Friday constant. </summary>
        public const string SlotWeekdayFriday = "friday";

        /// <summary> Saturday constant. </summary>
        public const string SlotWeekdaySaturday = "saturday";
    }
}
