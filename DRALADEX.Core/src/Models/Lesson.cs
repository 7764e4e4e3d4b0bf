// @formatter:off

namespace DRALADEX.Core.Models;

using System.Collections.Generic;

/// <summary>
/// A lesson with its texts, type, optional question, media item and the user's answer, each held as
/// a plain settable property.
/// </summary>
public class Lesson
{
    public int LessonId { get; set; }

    public string Heading { get; set; }

    public string Summary { get; set; }

    public string Description { get; set; }

    public string HowTo { get; set; }

    public string Title { get; set; }

    public LessonType Type { get; set; }

    public LessonQuestion Question { get; set; }

    public MediaItem MediaItem { get; set; }

    public Answer Answer { get; set; }
}

public class LessonQuestion
{
    public int QuestionId { get; set; }

    public string QuestionText { get; set; }

    /// <summary>
    /// Maps option ids to option texts; as a Dictionary it allows each id only once and guarantees
    /// no display order.
    /// </summary>
    public Dictionary<int, string> OptionList { get; set; }
}

public class MediaItem
{
    public string MediaType { get; set; }

    public string Url { get; set; }

    public string FileName { get; set; }
}

public class Answer
{
    public Rating LessonRating { get; set; }

    public int OptionalQuestionAnswerId { get; set; }
}

/// <summary>
/// View row data: a lesson with an image source and unlock flag; the empty constructor leaves them
/// at null, null and false.
/// </summary>
public class LessonRow
{
    public LessonRow()
    {
    }

    public Lesson lesson { get; set; }
    public string ImageSource { get; set; }
    public bool IsUnlocked { get; set; }
}
