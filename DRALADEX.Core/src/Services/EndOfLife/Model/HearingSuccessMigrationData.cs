using Newtonsoft.Json;

namespace DRALADEX.Core.Services.EndOfLife.Model
{
    /// <summary>
    /// Contains the hearing success migration data
    /// </summary>
    public class HearingSuccessMigrationData
    {
        /// <summary>
        /// get or set the lesson id
        /// </summary>
        [JsonProperty("lessonId")]
        public int LessonId { get; set; }
        /// <summary>
        /// get or set the rating id
        /// </summary>
        [JsonProperty("ratingId")]
        public int RatingId { get; set; }
        /// <summary>
        /// get or set the AnswerId
        /// </summary>
        [JsonProperty("answerId")]
        public int AnswerId { get; set; }
    }
}
