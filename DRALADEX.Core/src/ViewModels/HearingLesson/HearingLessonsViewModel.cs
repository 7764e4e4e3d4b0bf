/*
 * Builds the hearing lessons screen from the lesson repository and the locally stored ratings.
 * Each time the page is shown, LoadLessonsAsync groups the lessons into a dictionary keyed by
 * category name, computes the rated share, raises the four tab texts and reselects a tab. The tab
 * texts, the tab command and the overview page all read that same dictionary. Choosing a lesson
 * opens its details page at once instead of keeping a selection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Component.Contracts;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Services.Local;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Repositories;
using DRALADEX.Core.Services.Repositories.Local;
using DRALADEX.Core.ViewModels.HearingLesson.Lessons;

namespace DRALADEX.Core.ViewModels.HearingLesson
{
    /// <summary>
    /// The hearing lessons: the share of rated lessons, the lesson groups as tabs and the lessons
    /// of the chosen group.
    /// </summary>
    public class HearingLessonsViewModel : BaseViewModel
    {
        private readonly IHearingLessonDataRepository _hearingLessonDataRepository;
        private readonly IHearingLessonDetailLocalDataManager _hearingLessonDetailLocalDataManager;
        private readonly IAudiologistRepository _audiologistRepository;
        private readonly NavigationServiceManager _navigationServiceManager;
        /// <summary>
        /// Starts empty so the tab texts, SelectTab and the overview command work before the first
        /// load; each load replaces it with a new dictionary.
        /// </summary>
        private IDictionary<GroupType, ObservableCollection<HearingLessonDetail>> _groupedHearingLessonsDetails =
            new Dictionary<GroupType, ObservableCollection<HearingLessonDetail>>();
        private string _title;
        private bool _isTelecareLessonActive;
        private int _lessonProgress;
        private bool _isLessonsOverviewPageAvailable;
        private Category _selectedTabCategory;
        private ObservableCollection<HearingLessonDetail> _currentHearingLessons;

        public HearingLessonsViewModel(IHearingLessonDataRepository hearingLessonDataRepository,
            IHearingLessonDetailLocalDataManager hearingLessonDetailLocalDataManager,
            IAudiologistRepository audiologistRepository,
            NavigationServiceManager navigationServiceManager,
            ILocalizationService localizationService,
            ICommandFactoryService commandFactoryService)
        {
            _hearingLessonDataRepository = hearingLessonDataRepository;
            _hearingLessonDetailLocalDataManager = hearingLessonDetailLocalDataManager;
            _audiologistRepository = audiologistRepository;
            _navigationServiceManager = navigationServiceManager;
            Title = localizationService.GetLocalizedString(LocalizationKeys.HearingLessonsTitle);

            LessonsOverviewCommand = commandFactoryService.Create(OnLessonsOverview);
            // The command parameter is cast to GroupType and selects that tab.
            HearingLessonTabCommand = commandFactoryService.Create(parameter => SelectTab((GroupType)parameter));
        }

        public string Title
        {
            get => _title;
            set => SetValue(ref _title, value);
        }

        public bool IsTelecareLessonActive
        {
            get => _isTelecareLessonActive;
            set => SetValue(ref _isTelecareLessonActive, value);
        }

        /// <summary>
        /// Rated lessons in percent of all lessons.
        /// </summary>
        public int LessonProgress
        {
            get => _lessonProgress;
            set => SetValue(ref _lessonProgress, value);
        }

        public bool IsLessonsOverviewPageAvailable
        {
            get => _isLessonsOverviewPageAvailable;
            set => SetValue(ref _isLessonsOverviewPageAvailable, value);
        }

        public string HearingLessonGroupTabText => GetTabText(GroupType.GROUP);

        public string HearingLessonOneToOneTabText => GetTabText(GroupType.ONE_TO_ONE);

        public string HearingLessonSurroundingTabText => GetTabText(GroupType.SURROUNDINGS);

        public string HearingLessonLifestyleTabText => GetTabText(GroupType.LIFESTYLE);

        public Category SelectedTabCategory
        {
            get => _selectedTabCategory;
            set => SetValue(ref _selectedTabCategory, value);
        }

        public ObservableCollection<HearingLessonDetail> CurrentHearingLessons
        {
            get => _currentHearingLessons;
            set => SetValue(ref _currentHearingLessons, value);
        }

        /// <summary>
        /// Opens the chosen lesson; the selection is not kept, so the same lesson can be chosen again.
        /// </summary>
        public HearingLessonDetail SelectedHearingLessonItem
        {
            // Always null, so the list never keeps a highlighted item.
            get => null;
            set
            {
                if (value == null)
                {
                    return;
                }

                var hearingLessonDetails = BasicLocator.CurrentBasic.CreateInstance<HearingLessonDetailsViewModel>();
                hearingLessonDetails.HearingLessonDetail = value;
                hearingLessonDetails.HearingLessonCategory = value.LessonCategory;
                _navigationServiceManager.NavigateTo(hearingLessonDetails, null);
                // Raising the change makes the view read the getter's null again, which clears the
                // selection in the list.
                NotifyPropertyChange();
            }
        }

        public ICommand LessonsOverviewCommand { get; }

        public ICommand HearingLessonTabCommand { get; }

        /// <summary>
        /// Loads the page's data each time the screen is shown.
        /// </summary>
        public override async void NavigatedTo(BaseNavigationArgs arg)
        {
            // NavigatedTo is async void and cannot be awaited by its caller, so LoadLessonsAsync
            // catches and logs its own exceptions.
            await LoadLessonsAsync();
        }

        /// <summary>
        /// Reads the lessons (from the server when they were not fetched yet) and groups them by
        /// their category.
        /// </summary>
        private async Task LoadLessonsAsync()
        {
            try
            {
                // A missing audiologist record or zentanixInformation leaves the telecare flag
                // false.
                IsTelecareLessonActive = (await _audiologistRepository.GetAsync())?.zentanixInformation?.IsTelecareLessonActivated ?? false;
                // A null response or lesson list becomes an empty list, which gives no groups and
                // a progress of 0.
                var lessons = (await _hearingLessonDataRepository.GetAllLesson())?.HearingLessons ?? new List<HearingLessonDetail>();

                // Lessons without a category are left out of the groups. The groups that GroupBy
                // produces are never empty, which is why GetTabText and SelectTab can read
                // lessons[0].
                _groupedHearingLessonsDetails = lessons
                    .Where(lesson => lesson.LessonCategory != null)
                    .GroupBy(lesson => lesson.LessonCategory.CategoryName)
                    .ToDictionary(group => group.Key, group => new ObservableCollection<HearingLessonDetail>(group));

                // The set holds each rated lesson id once, so several ratings for one lesson count
                // once.
                var ratedLessonIds = new HashSet<long>(_hearingLessonDetailLocalDataManager.GetHearingLessonRating().Select(rating => rating.LessonId));
                // An integer percent, rounded down: 3 rated out of 7 lessons gives 300 / 7 = 42.
                // Lessons without a category still count in the total here.
                LessonProgress = lessons.Count == 0 ? 0 : lessons.Count(lesson => ratedLessonIds.Contains(lesson.LessonId)) * 100 / lessons.Count;
                IsLessonsOverviewPageAvailable = _groupedHearingLessonsDetails.Count > 0;

                // The tab texts are computed from the dictionary and do not raise changes by
                // themselves, so their changes are raised after each rebuild.
                NotifyPropertyChange(nameof(HearingLessonGroupTabText));
                NotifyPropertyChange(nameof(HearingLessonOneToOneTabText));
                NotifyPropertyChange(nameof(HearingLessonSurroundingTabText));
                NotifyPropertyChange(nameof(HearingLessonLifestyleTabText));
                // The chosen tab is kept across reloads, and GROUP is tried when no tab is chosen.
                // If the kept tab's group is now missing, SelectTab clears the selection, and the
                // next load starts again from GROUP.
                SelectTab(SelectedTabCategory?.CategoryName ?? GroupType.GROUP);
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }
        }

        private string GetTabText(GroupType groupType)
        {
            // A group with no lessons has no tab text, so the view gets null; otherwise the text
            // is the title of the first lesson's category.
            return _groupedHearingLessonsDetails.TryGetValue(groupType, out var lessons) ? lessons[0].LessonCategory.Title : null;
        }

        private void SelectTab(GroupType groupType)
        {
            if (_groupedHearingLessonsDetails.TryGetValue(groupType, out var lessons))
            {
                SelectedTabCategory = lessons[0].LessonCategory;
                CurrentHearingLessons = lessons;
            }
            else
            {
                // A missing group clears the category and shows an empty list rather than the
                // previous tab's lessons.
                SelectedTabCategory = null;
                CurrentHearingLessons = new ObservableCollection<HearingLessonDetail>();
            }
        }

        private void OnLessonsOverview()
        {
            var overviewViewModel = BasicLocator.CurrentBasic.CreateInstance<HearingLessonsOverviewViewModel>();
            // The overview gets the grouping from the latest completed load, or an empty one
            // before any load.
            _navigationServiceManager.NavigateTo(overviewViewModel, new OfflineHearingLessonOverviewNavigationArgs(_groupedHearingLessonsDetails));
        }
    }
}
