/*
 * Local storage for hearing lesson details and lesson ratings. Each call is passed straight to the
 * database service; only the delete methods return counts.
 */
using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Services.DBManager;
using System.Collections.Generic;

namespace DRALADEX.Core.Services.Repositories.Local
{
    public class HearingLessonDetailLocalDataManager : IHearingLessonDetailLocalDataManager
    {
        private readonly IDraladexDatabaseService _draladexDatabaseService;

        public HearingLessonDetailLocalDataManager(IDraladexDatabaseService draladexDatabaseService)
        {
            _draladexDatabaseService = draladexDatabaseService;
        }

        public int ClearHearingLessonData()
        {
            return _draladexDatabaseService.DeleteHearingLessonData();
        }

        public IList<HearingLessonDetail> GetHearingLesson()
        {
            return _draladexDatabaseService.GetHearingLessonData();
        }

        /// <summary>
        /// Saves each detail in turn and discards the per-item results, so callers cannot tell how
        /// many were stored. An empty list does nothing, and a null list throws in the foreach.
        /// </summary>
        public void SetHearingLesson(IList<HearingLessonDetail> hearingLesson)
        {
            foreach (var hearingLessonDetail in hearingLesson)
            {
                _draladexDatabaseService.SaveHearingLessonData(hearingLessonDetail);
            }
        }

        public IList<HearingLessonRating> GetHearingLessonRating()
        {
            return _draladexDatabaseService.GetHearingLessonRating();
        }

        /// <summary>
        /// The database result is discarded.
        /// </summary>
        public void SaveHearingLessonRating(HearingLessonRating lessonRating)
        {
            _draladexDatabaseService.SaveHearingLessonRating(lessonRating);
        }

        public int ClearHearingLessonRating()
        {
            return _draladexDatabaseService.DeleteHearingLessonRating();
        }
    }
}
