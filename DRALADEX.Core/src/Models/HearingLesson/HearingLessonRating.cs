// @formatter:off

namespace DRALADEX.Core.Models.HearingLesson;

using System;

public class HearingLessonRating
{
    [SQLite.PrimaryKey]
    public long LessonId { get; set; }

    public long? OptionId { get; set; }

    public long Rating { get; set; }

    public string LeftHearingDevice { get; set; }

    public string RightHearingDevice { get; set; }

    /// <summary>
    /// Get-only with an initializer, so it holds the UTC time of construction and cannot be
    /// assigned afterwards.
    /// </summary>
    public DateTime RatingDate { get; } = DateTime.UtcNow;
}
