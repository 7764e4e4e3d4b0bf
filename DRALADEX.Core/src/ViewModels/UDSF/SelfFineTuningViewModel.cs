/*
 * Main self fine-tuning screen. It shows the device name for the brand stored in
 * IBrandSelectionService, a volume slider, a command that pushes
 * ImproveHearingExperienceViewModel, and a hidden tap counter that opens DebugViewModel.
 * Everything is set up once in the constructor, so the device name reflects the brand selected
 * before this instance was created.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Configuration;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using FoundationUI.Core.ViewModel;
using FoundationUI.Core.ViewModel.Builder;
using FoundationUI.Core.Views.DebugView;
using DRALADEX.Core.Services.UDSF;

namespace DRALADEX.Core.ViewModels.UDSF
{
    public class SelfFineTuningViewModel : PropertyChangedHandlerBase
    {
        private readonly IBrandSelectionService _brandSelectionService;
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly ILocator _locator;
        private readonly INavigationService<PropertyChangedHandlerBase> _navigationService;
        /// <summary>
        /// Threshold for the debug gesture; the check is strictly greater, so the 11th tap opens
        /// the debug view.
        /// </summary>
        private readonly int _requiredDoubleTaps = 10;
        private ICommand _debugViewDoupleTapped;
        private string _deviceText;
        /// <summary>
        /// Counts executions of DebugViewDoubleTapped. It is reset only after opening the debug
        /// view, so taps made at any time add up.
        /// </summary>
        private int _taps;
        private SliderViewModel _volumeSliderViewModel;

        public SelfFineTuningViewModel(ICommandFactoryService commandFactoryService, 
            INavigationService<PropertyChangedHandlerBase> navigationService,
            IBrandSelectionService brandSelectionService,
            ILocator locator)
        {
            _commandFactoryService = commandFactoryService;
            _navigationService = navigationService;
            _brandSelectionService = brandSelectionService;
            _locator = locator;

            // InitStrings reads the brand service, so it must run after _brandSelectionService is
            // assigned above.
            InitStrings();
            InitCommands();
            InitVolumeSlider();
        }


        public ICommand QuestionCommand { get; set; }

        public string QuestionText { get; set; }

        public string Title { get; set; }

        public string DeviceText
        {
            get
            {
                return _deviceText;
            }
            set
            {
                SetValue(ref _deviceText, value);
            }
        }

        public ICommand DebugViewDoubleTapped
        {
            get
            {
                return _debugViewDoupleTapped;
            }
            set
            {
                SetValue(ref _debugViewDoupleTapped, value);
            }
        }

        public SliderViewModel VolumeSliderViewModel
        {
            get
            {
                return _volumeSliderViewModel;
            }
            set
            {
                SetValue(ref _volumeSliderViewModel, value);
            }
        }

        private void InitCommands()
        {
            InitQuestionCommand();
            InitDebugViewCommand();
        }

        private void InitDebugViewCommand()
        {
            DebugViewDoubleTapped = _commandFactoryService.Create(() =>
                                                                  {
                                                                      _taps++;
                                                                      // Example: taps 1 to 10 raise _taps to 10 with no
                                                                      // effect; tap 11 makes it 11, which is greater than
                                                                      // 10, so it navigates and resets to 0.
                                                                      if (_taps > _requiredDoubleTaps)
                                                                      {
                                                                          _navigationService.Navigate(
                                                                              _locator.CreateInstance<DebugViewModel>());
                                                                          _taps = 0;
                                                                      }
                                                                  }
                );
        }
        
        private void InitQuestionCommand()
        {
            QuestionCommand = _commandFactoryService.Create(() =>
            {
                var backToWelcomeScreenCommand =
                    _commandFactoryService.Create(() => { _navigationService.BackModal(); });

                // Pushed with Navigate, while the screens opened from
                // ImproveHearingExperienceViewModel use NavigateModal.
                _navigationService.Navigate(_locator.CreateInstance<ImproveHearingExperienceViewModel>());
            });
        }

        private void InitStrings()
        {
            QuestionText = "Improve Hearing Experience";
            Title = "User Driven Self Finetuning";

            // DeviceText is computed once here and does not follow later changes to the service's
            // brand.
            if (_brandSelectionService.SelectedBrand == EnumBrand.Brivivia)
            {
                DeviceText = "Brivivia Run";
            }
            else if (_brandSelectionService.SelectedBrand == EnumBrand.Siemens)
            {
                DeviceText = "Siemens Vibe";
            }
            else
            {
                DeviceText = "Invalid Device";
            }
        }

        private void InitVolumeSlider()
        {
            // Range 0 to 15 in steps of 1, starting at 7, the same level ApplyingSettingsViewModel
            // sends as its default volume.
            VolumeSliderViewModel = new SliderViewModelBuilder()
                .WithDecreaseImageSource("volume_decrease")
                .WithIncreaseImageSource("volume_increase")
                .WithMinValue(0)
                .WithMaxValue(15)
                .WithStepSize(1)
                .WithValue(7)
                .WithOnValueChanged(OnVolumeValueChanged)
                .WithCommandFactory(_commandFactoryService)
                .WithHandleImageSource("Handle.png")
                .Build();
        }

        /// <summary>
        /// Receives each new slider value, passed in through WithOnValueChanged.
        /// </summary>
        private void OnVolumeValueChanged(double newVolume)
        {
        }
    }
}
