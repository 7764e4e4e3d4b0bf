using DRALADEX.Core.Models.HearingLesson;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Repositories.Remote
{
    /// <summary>
    /// Hearing lesson detail Co-ordinator to serve get/put requests from HL CMS Server
    /// </summary>
    public interface IHearingLessonDetailRemoteDataManager
    {
        /// <summary>
        /// Get reads the lessons; Save posts a rating and returns the updated list.
        /// </summary>
        Task<HearingLessonDataWrapper> Get();

        Task<HearingLessonDataWrapper> Save(HearingLessonRating hearingLessonRating);
    }
}
