using DRALADEX.Core.Models.HearingLesson;

namespace DRALADEX.Core.ViewModels.HearingLesson.Lessons
{
    /// <summary>
    /// One hearing lesson opened from the lessons overview, which sets the lesson and its category
    /// before navigating here.
    /// </summary>
    public class HearingLessonDetailsViewModel : BaseViewModel
    {
        private HearingLessonDetail _hearingLessonDetail;
        private Category _hearingLessonCategory;

        public HearingLessonDetail HearingLessonDetail
        {
            get => _hearingLessonDetail;
            set
            {
                SetValue(ref _hearingLessonDetail, value);
                NotifyPropertyChange(nameof(Heading));
                NotifyPropertyChange(nameof(Description));
            }
        }

        public Category HearingLessonCategory
        {
            get => _hearingLessonCategory;
            set => SetValue(ref _hearingLessonCategory, value);
        }

        public string Heading => HearingLessonDetail?.Heading;

        public string Description => HearingLessonDetail?.Description;
    }
}
