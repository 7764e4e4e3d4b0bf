using DRALADEX.Core.Models.HearingLesson;

namespace DRALADEX.Core.Services.Repositories.Local;

/// <summary>
/// Represents the local hearing lesson data manager
/// </summary>
public interface IHearingLessonDetailLocalDataManager
{
    /// <summary>
    /// Clears the hearing lesson data.
    /// </summary>
    int ClearHearingLessonData();

    /// <summary>
    /// Gets the hearing lesson detail from database.
    /// </summary>
    /// <returns>The hearing lesson.</returns>
    IList<HearingLessonDetail> GetHearingLesson();

    /// <summary>
    /// Sets the hearing lesson to database.
    /// </summary>
    /// <param name="hearingLesson">Hearing lesson.</param>
    void SetHearingLesson(IList<HearingLessonDetail> hearingLesson);

    /// <summary>
    /// Gets the hearing lesson ratings.
    /// </summary>
    /// <returns>Rated lessons</returns>
    IList<HearingLessonRating> GetHearingLessonRating();

    /// <summary>
    /// Saves the hearing lesson rating.
    /// </summary>
    /// <param name="lessonRating">Lesson rating.</param>
    void SaveHearingLessonRating(HearingLessonRating lessonRating);

    /// <summary>
    /// Clears the hearing lesson rating.
    /// </summary>
    int ClearHearingLessonRating();
}
