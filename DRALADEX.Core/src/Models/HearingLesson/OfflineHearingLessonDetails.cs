using Foundation.Core;
namespace DRALADEX.Core.Models.HearingLesson
{
    /// <summary>
    /// One row in the offline lesson list.
    /// </summary>
    public class OfflineHearingLessonDetails
    {
        /// <summary>
        /// heading of lesson
        /// </summary>
        public string Heading { get; set; } = string.Empty;

        /// <summary>
        /// lesson identity.
        /// </summary>
        public int LessonId { get; set; }

        /// <summary>
        /// Defaults to Unrated, whose value is -1, so a new lesson is never read as negatively
        /// rated (0).
        /// </summary>
        public RatingStatus RatingStatus { get; set; } = RatingStatus.Unrated;

        /// <summary>
        /// Readable option text to display lessons i.e. lesson 1, lesson 2.
        /// </summary>
        public string OptionText { get; set; } = string.Empty;
    }
}
