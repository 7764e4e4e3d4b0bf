namespace DRALADEX.Core.Models.HearingLesson
{
    /// <summary>
    /// Status of lesson is rated or not.
    /// </summary>
    public enum RatingStatus
    {
        /// <summary>
        /// Values are explicit; Unrated is negative so that 0 and 1 remain the ratings.
        /// </summary>
        Unrated = -1,

        NegativelyRated = 0,

        PositivelyRated = 1,

        /// <summary>
        /// The lesson was liked: the positive rating under the name the lesson overview uses.
        /// </summary>
        Charming = PositivelyRated
    }
}
