using DRALADEX.Core.Models.HearingLesson;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories
{
    /// <summary>
    /// Hearing Lesson Co-ordinator to serve remote/local (cache) data from the app 
    /// </summary>
    public interface IHearingLessonDataRepository
    {
        /// <summary>
        /// Get all lesson from remote or local cache
        /// </summary>
        Task<HearingLessonDataWrapper> GetAllLesson();

        /// <summary>
        ///  Save rating and fetch lesson detail list to remote
        /// </summary>
        Task<HearingLessonDataWrapper> SaveHearingLessonRating(HearingLessonRating hearingLessonRating);

        /// <summary>
        /// Flag to maintain whether list is already fetched from server or not
        /// </summary>
        bool IsHearingLessonsFetchedFromServer { get; set; }
    }
}
