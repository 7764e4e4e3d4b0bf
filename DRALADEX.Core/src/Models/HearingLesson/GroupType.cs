/*
 * Hearing lesson group types with explicit values 0 to 3, so each member keeps its number even if
 * the members are reordered.
 */
namespace DRALADEX.Core.Models.HearingLesson
{
    /// <summary>
    /// GroupType
    /// </summary>
    public enum GroupType
    {
        GROUP = 0,
        ONE_TO_ONE = 1,
        SURROUNDINGS = 2,
        LIFESTYLE = 3
    }
}
