/*
 * Entry screen for adjusting the hearing aids. QuestionCommand opens the questionnaire web view
 * modally. ResetCommand calls Reset on the equalizer service and opens ApplyingSettingsViewModel
 * modally, whose constructor sends the service's equalizer to the device. New view models come
 * from the injected locator. The reset button is shown only while the service reports a
 * non-default equalizer.
 */
using System.Windows.Input;
using Acoustic.Core.BusinessLayer.DeviceAccess;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Services.UDSF;

namespace DRALADEX.Core.ViewModels.UDSF
{
    public class ImproveHearingExperienceViewModel : PropertyChangedHandlerBase, INavigateable
    {
        private IAcousticDeviceAccess _deviceAccess;
        private IFourBandEqualizerService _fourBandEqualizerService;
        private INavigationService<PropertyChangedHandlerBase> _navigationService;
        private string _title;
        private string _headLineText;
        private string _rightButtonText;
        private ICommand _rightButtonCommand;
        private bool _isOnline;
        private ICommandFactoryService _commandFactoryService;
        private ILocator _locator;

        public string Title
        {
            get { return _title; }
            set { SetValue(ref _title, value); }
        }

        public string HeadLineText
        {
            get { return _headLineText; }
            set { SetValue(ref _headLineText, value); }
        }

        public string TextPartOne { get; set; }

        public string TextPartTwo { get; set; }
        public string QuestionText { get; set; }
        public string HeaderImageSource { get; set; }

        public ICommand QuestionCommand { get; set; }

        public string RightButtonText
        {
            get { return _rightButtonText; }
            set { SetValue(ref _rightButtonText, value); }
        }

        public ICommand RightButtonCommand
        {
            get { return _rightButtonCommand; }
            set { SetValue(ref _rightButtonCommand, value); }
        }

        public string ResetText { get; set; }

        public ICommand ResetCommand { get; set; }

        /// <summary>
        /// Computed from the service on each read. This class raises no change notification for it,
        /// so a bound view shows the value it read when binding.
        /// </summary>
        public bool IsResetButtonVisible => !_fourBandEqualizerService.IsDefault;



        public bool IsOnline
        {
            get
            {
                return _isOnline;
            }

            set
            {
                SetValue(ref _isOnline, value);
            }
        }

        public ImproveHearingExperienceViewModel(INavigationService<PropertyChangedHandlerBase> navigationService,
            IAcousticDeviceAccess deviceAccess,
            IFourBandEqualizerService fourBandEqualizerService,
            ILocator locator,
            ICommandFactoryService commandFactoryService)
        {
            _deviceAccess = deviceAccess;
            _fourBandEqualizerService = fourBandEqualizerService;
            _navigationService = navigationService;
            _locator = locator;
            _commandFactoryService = commandFactoryService;

            // Runs in the constructor before a view can bind, so the plain auto-properties
            // assigned there need no change notification.
            InitStrings();
            InitCommands();
            RegisterConnectionChanges();
        }

        private void RegisterConnectionChanges()
        {
        }

        private void InitCommands()
        {
            InitQuestionCommand();
            InitResetCommand();
        }

        private void InitResetCommand()
        {
            // Reset must run before the locator creates ApplyingSettingsViewModel, because that
            // view model's constructor starts sending the service's equalizer to the device.
            ResetCommand = _commandFactoryService.Create(() =>
            {
                _fourBandEqualizerService.Reset();
                _navigationService.NavigateModal(_locator.CreateInstance<ApplyingSettingsViewModel>());
            });
        }

        private void InitQuestionCommand()
        {
            QuestionCommand = _commandFactoryService.Create(() =>
            {
                // Opened without navigation arguments, so QuestionsWebViewModel keeps the start
                // URL from its own InitStrings.
                _navigationService.NavigateModal(_locator.CreateInstance<QuestionsWebViewModel>());
            });
        }

        private void InitStrings()
        {
            // Title and HeadLineText go through SetValue; the other texts are plain
            // auto-properties assigned once here.
            Title = "Improve Experience";
            HeadLineText = "Answer three simple questions to further adjust your hearing aids.";
            TextPartOne =
                "Do not use this feature to frequently and make sure to keep the same settings for at least a week if they are not too uncomfortable.";
            TextPartTwo = "It is normal to perceive some sounds as unfamiliar in the beginning.";
            QuestionText = "Start Questionnaire";
            ResetText = "Reactivate default setting";
            HeaderImageSource = "prefitting_hi_header.jpeg";
        }

        /// <summary>
        /// Ignores navigation arguments, including the URL payload that ApplyingSettingsViewModel's
        /// left button returns.
        /// </summary>
        public void NavigatedTo(BaseNavigationArgs arg)
        {
            //NOP
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
            //NOOP
        }
    }
}
