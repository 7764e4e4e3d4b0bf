/*
 * After a lesson rating succeeds, provides the localized text for the next-lesson button and a
 * command that leaves the page by popping the navigation stack.
 */
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Managers;


namespace DRALADEX.Core.ViewModels.HearingLesson.Rating
{
    public class RatingSuccessViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly NavigationServiceManager _navigationServiceManager;
        private string _nextLessonButtonText;

        public RatingSuccessViewModel(NavigationServiceManager navigationServiceManager,ICommandFactoryService commandFactoryService)
        {
            _navigationServiceManager = navigationServiceManager;
            _commandFactoryService = commandFactoryService;
            // The button text is localized once, at construction.
            NextLessonButtonText = UpdateLocalizedText(AppResources.HearingLessons_Rating_Sucess_Navigation);
        }
        public string NextLessonButtonText 
        {
            get => _nextLessonButtonText; 
            set => SetValue(ref _nextLessonButtonText, value);
        }

        /// <summary>
        /// Because this is an expression-bodied property, each read creates a new command from the
        /// factory.
        /// </summary>
        public ICommand StartNextLessonCommand => _commandFactoryService.Create(() => StartNextLesson());

        public string Title { get; set; }

        private void StartNextLesson()
        {
            // The task returned by PopAsync is not awaited, so StartNextLesson returns before
            // navigation finishes.
            _navigationServiceManager.PopAsync();
        }
    }
}
