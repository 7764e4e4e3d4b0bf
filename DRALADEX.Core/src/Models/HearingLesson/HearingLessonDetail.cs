// @formatter:off

namespace DRALADEX.Core.Models.HearingLesson;

using System;
using System.Collections.Generic;

public class HearingLessonDetail
{
    /// <summary>
    /// The lesson id itself is the key, and it is not auto-incremented.
    /// </summary>
    [SQLite.PrimaryKey]
    public int LessonId { get; set; }

    /// <summary>
    /// Answer options and category persist only as these JSON strings; the Ignore-marked object
    /// properties are not stored and must be filled from the strings separately.
    /// </summary>
    public string AnswerOptionsJson { get; set; }

    [SQLite.Ignore]
    public IList<LessonRatingOption> AnswerOptions { get; set; }

    public string Description { get; set; }

    public string Heading { get; set; }

    public string HowTo { get; set; }

    public string LessonCategoryJson { get; set; }

    [SQLite.Ignore]
    public Category LessonCategory { get; set; }

    public string LessonType { get; set; }

    public string MediaUrl { get; set; }

    public string Title { get; set; }

    public bool IsRated { get; set; }
    /// <summary>
    /// Defaults to the current UTC time when an instance is constructed.
    /// </summary>
    public DateTime LastSyncDate { get; set; } = DateTime.UtcNow;
}
