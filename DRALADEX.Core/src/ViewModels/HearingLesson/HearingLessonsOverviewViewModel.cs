/*
 * Builds a grouped list of offline hearing lessons for display, and opens a lesson's details when
 * one is picked. On navigation, the grouped lesson details carried by the navigation arguments are
 * stored. Each group is then turned into an OfflineLessons entry whose items hold the id, heading
 * and any saved rating read from the local data manager. Selecting an item looks the lesson up
 * again by id in the same grouped dictionary and navigates to a newly created details view model.
 * GroupedHearingLessonsDetails must hold a dictionary before initialization runs, since it is
 * enumerated without a null check.
 */
using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.ViewModels.HearingLesson.Lessons;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.Navigation;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace DRALADEX.Core.ViewModels.HearingLesson
{
    public class HearingLessonsOverviewViewModel : BaseViewModel
    {
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IHearingLessonDetailLocalDataManager _hearingLessonDetailLocalDataManager;

        private ObservableCollection<OfflineLessons> _listOfOfflineLesson;
        private OfflineHearingLessonDetails _selectedHearingLessonItem;
        private IDictionary<GroupType, ObservableCollection<HearingLessonDetail>> _groupedHearingLessonsDetails;

        public ObservableCollection<OfflineLessons> ListOfOfflineLesson
        {
            get => _listOfOfflineLesson;
            set => SetValue(ref _listOfOfflineLesson, value);
        }

        public IDictionary<GroupType, ObservableCollection<HearingLessonDetail>> GroupedHearingLessonsDetails
        {
            get => _groupedHearingLessonsDetails;
            set => SetValue(ref _groupedHearingLessonsDetails, value);
        }

        public OfflineHearingLessonDetails SelectedHearingLessonItem
        {
            get => _selectedHearingLessonItem;
            // Null is ignored. Otherwise the view is notified with the chosen item and navigation
            // runs. The backing field is then cleared without notification, so the getter returns
            // null afterwards.
            set
            {
                if (value == null)
                {
                    return;
                }
                SetValue(ref _selectedHearingLessonItem, value);
                OnItemSelected(value);
                _selectedHearingLessonItem = null;
            }
        }

        public HearingLessonsOverviewViewModel(NavigationServiceManager navigationServiceManager, IHearingLessonDetailLocalDataManager hearingLessonDetailLocalDataManager)
        {
            _navigationServiceManager = navigationServiceManager;
            _hearingLessonDetailLocalDataManager = hearingLessonDetailLocalDataManager;
        }

        public override void NavigatedTo(BaseNavigationArgs arg)
        {
            // For any other argument type the previously stored dictionary is kept and reused.
            if (arg is OfflineHearingLessonOverviewNavigationArgs)
            {
                GroupedHearingLessonsDetails = ((OfflineHearingLessonOverviewNavigationArgs)arg).GroupedHearingLessonsDetailsList;
            }
            InitializeHearingLessonsOverviewData();
        }

        private void InitializeHearingLessonsOverviewData()
        {
            var listOfRatingStatus = _hearingLessonDetailLocalDataManager.GetHearingLessonRating();
            // A fresh collection replaces the old one on every navigation, so returning to this
            // page rebuilds the groups instead of appending duplicates.
            ListOfOfflineLesson = new ObservableCollection<OfflineLessons>();

            // One OfflineLessons entry is added per dictionary entry, in enumeration order. An
            // empty group still adds an entry, but its GroupHeader is never set.
            foreach (var eachGroupDetails in GroupedHearingLessonsDetails)
            {
                OfflineLessons offlineLessons = new OfflineLessons();
                foreach (var hearingLessonDetail in eachGroupDetails.Value)
                {
                    GetOfflineLessonsData(listOfRatingStatus, hearingLessonDetail, offlineLessons, eachGroupDetails);
                }
                ListOfOfflineLesson.Add(offlineLessons);
            }
        }

        private void GetOfflineLessonsData(IList<HearingLessonRating> listOfRatingStatus, HearingLessonDetail hearingLessonDetail, OfflineLessons offlineLessons,
            KeyValuePair<GroupType, ObservableCollection<HearingLessonDetail>> eachGroupDetails)
        {
            OfflineHearingLessonDetails offlineHearingLessonDetails = new OfflineHearingLessonDetails();
            offlineHearingLessonDetails.LessonId = hearingLessonDetail.LessonId;
            offlineHearingLessonDetails.Heading = hearingLessonDetail.Description;

            GetRatingDetails(listOfRatingStatus, hearingLessonDetail, offlineHearingLessonDetails);

            offlineLessons.OfflineLessonsList.Add(offlineHearingLessonDetails);
            // The header comes from the first lesson's category and is reassigned with the same
            // value for each lesson added. This line only runs for a non-empty group, so index 0
            // exists.
            offlineLessons.GroupHeader = eachGroupDetails.Value[0].LessonCategory.Title;
        }

        private void GetRatingDetails(IList<HearingLessonRating> listOfRatingStatus, HearingLessonDetail hearingLessonDetail, OfflineHearingLessonDetails offlineHearingLessonDetails)
        {
            // The loop does not stop at the first match, so if several ratings share a lesson id,
            // the last one wins. A lesson with no rating keeps the default RatingStatus and a null
            // OptionText.
            foreach (var ratingStatus in listOfRatingStatus)
            {
                if (hearingLessonDetail.LessonId == ratingStatus.LessonId)
                {
                    offlineHearingLessonDetails.RatingStatus = (RatingStatus) ratingStatus.Rating;
                    // Option text is looked up only for the Charming status. It is matched by
                    // OptionId within this lesson's own AnswerOptions, and OptionText is set to
                    // null when nothing matches.
                    if (offlineHearingLessonDetails.RatingStatus == RatingStatus.Charming)
                    {
                        LessonRatingOption answerOptions = hearingLessonDetail.AnswerOptions.FirstOrDefault(x => x.OptionId == ratingStatus.OptionId);
                        offlineHearingLessonDetails.OptionText = answerOptions?.OptionText;
                    }
                }
            }
        }

        private void OnItemSelected(OfflineHearingLessonDetails offlineHearingLessonDetails)
        {
            HearingLessonDetail hearingLessonDetail = null;
            // The search stops at the first group containing the lesson id. If no group contains
            // it, the method returns without navigating.
            foreach (var eachGroupDetails in GroupedHearingLessonsDetails)
            {
                hearingLessonDetail = eachGroupDetails.Value.FirstOrDefault(x => x.LessonId == offlineHearingLessonDetails.LessonId);
                if (hearingLessonDetail != null)
                {
                    break;
                }
            }
            if (hearingLessonDetail != null)
            {
                // Each selection creates a new details view model from the locator. It receives
                // the original lesson detail and its category before navigation.
                HearingLessonDetailsViewModel HearingLessonDetails = BasicLocator.CurrentBasic.CreateInstance<HearingLessonDetailsViewModel>();
                HearingLessonDetails.HearingLessonDetail = hearingLessonDetail;
                HearingLessonDetails.HearingLessonCategory = hearingLessonDetail.LessonCategory;
                _navigationServiceManager.NavigateTo(HearingLessonDetails, null);
            }
        }
    }
}
