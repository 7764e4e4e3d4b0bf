/*
 * Six lowercase weekday names, from monday to saturday, as string constants. The class holds no
 * state, and its empty constructor does nothing.
 */
namespace DRALADEX.Core.Services.Utilitiess
{
	public class WeekDay
	{
		public const string SlotWeekdayMonday = "monday";
		public const string SlotWeekdayTuesday = "tuesday";
		public const string SlotWeekdayWednesday = "wednesday";
		public const string SlotWeekdayThursday = "thursday";
		public const string SlotWeekdayFriday = "friday";
		public const string SlotWeekdaySaturday = "saturday";

		public WeekDay()
		{

		}
	}
}
