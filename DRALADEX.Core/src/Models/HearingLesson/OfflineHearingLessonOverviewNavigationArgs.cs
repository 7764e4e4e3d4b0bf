/*
 * Navigation arguments that carry lessons grouped by GroupType to the offline lesson overview.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Foundation.Core.Ui.Navigation;
namespace DRALADEX.Core.Models.HearingLesson
{
    public class OfflineHearingLessonOverviewNavigationArgs : BaseNavigationArgs
    {
        /// <summary>
        /// The dictionary is stored by reference, so later changes to it or to its collections show
        /// through these arguments.
        /// </summary>
        public OfflineHearingLessonOverviewNavigationArgs(IDictionary<GroupType, ObservableCollection<HearingLessonDetail>> groupedHearingLessonsDetailsList)
        {
            GroupedHearingLessonsDetailsList = groupedHearingLessonsDetailsList;
        }

        public IDictionary<GroupType, ObservableCollection<HearingLessonDetail>> GroupedHearingLessonsDetailsList { get; set; }
    }
}
