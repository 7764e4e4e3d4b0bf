/*
 * One selectable answer to a lesson rating: an id and its text.
 */
namespace DRALADEX.Core.Models.HearingLesson;

public class LessonRatingOption
{
    public long OptionId { get; set; }

    public string OptionText { get; set; }
}
