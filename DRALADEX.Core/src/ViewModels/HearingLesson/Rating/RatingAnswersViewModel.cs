/*
 * Turns a tapped answer option into a stored rating. Whoever creates this view model sets
 * HearingLessonDetail and Rating; the list binds to the lesson's answer options. The submit
 * command saves the lesson id, the option id and the rating through the local data manager, marks
 * the lesson rated and navigates to a success page that carries the lesson title. Rating is read
 * only when an option is tapped, so it must hold the user's rating by then.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Models.HearingLesson;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Repositories.Local;
using BasicLocator = Foundation.Core.BusinessLayer.Locator.BasicLocator;

namespace DRALADEX.Core.ViewModels.HearingLesson.Rating
{
    /// <summary>
    /// Lists the lesson's answer options; the chosen option is stored with the lesson's rating and
    /// the rating success page follows.
    /// </summary>
    public class RatingAnswersViewModel : BaseViewModel
    {
        private readonly IHearingLessonDetailLocalDataManager _hearingLessonDetailLocalDataManager;
        private readonly NavigationServiceManager _navigationServiceManager;
        private HearingLessonDetail _hearingLessonDetail;

        public RatingAnswersViewModel(IHearingLessonDetailLocalDataManager hearingLessonDetailLocalDataManager,
            NavigationServiceManager navigationServiceManager, ICommandFactoryService commandFactoryService)
        {
            _hearingLessonDetailLocalDataManager = hearingLessonDetailLocalDataManager;
            _navigationServiceManager = navigationServiceManager;
            // The parameter is cast with as, so any parameter that is not a LessonRatingOption
            // arrives as null and is dropped by the guard in SubmitRatingAnswer.
            SubmitRatingAnswerCommand = commandFactoryService.Create(parameter => SubmitRatingAnswer(parameter as LessonRatingOption));
        }

        public HearingLessonDetail HearingLessonDetail
        {
            get => _hearingLessonDetail;
            set
            {
                SetValue(ref _hearingLessonDetail, value);
                // RatingAnswersList is computed from the lesson, so its binding is refreshed here;
                // without this the page would keep showing the previous lesson's options.
                NotifyPropertyChange(nameof(RatingAnswersList));
            }
        }

        /// <summary>
        /// The rating the user gave before picking an answer.
        /// </summary>
        public RatingStatus Rating { get; set; }

        /// <summary>
        /// Null while no lesson is set.
        /// </summary>
        public IList<LessonRatingOption> RatingAnswersList => HearingLessonDetail?.AnswerOptions;

        public ICommand SubmitRatingAnswerCommand { get; }

        private void SubmitRatingAnswer(LessonRatingOption option)
        {
            // Taps outside an option (or before a lesson is set) store nothing.
            if (option == null || HearingLessonDetail == null)
            {
                return;
            }

            _hearingLessonDetailLocalDataManager.SaveHearingLessonRating(new HearingLessonRating
            {
                LessonId = HearingLessonDetail.LessonId,
                OptionId = option.OptionId,
                Rating = (long)Rating
            });
            // HearingLessonDetail is a class, so the flag is set on the same object the caller
            // handed in, and other holders of that reference see it too.
            HearingLessonDetail.IsRated = true;

            // The success view model is resolved from the locator rather than injected, and it
            // gets the lesson title before the navigation.
            var ratingSuccessViewModel = BasicLocator.CurrentBasic.CreateInstance<RatingSuccessViewModel>();
            ratingSuccessViewModel.Title = HearingLessonDetail.Title;
            _navigationServiceManager.NavigateTo(ratingSuccessViewModel);
        }
    }
}
