/*
 * Drives the consent page for letting the digital assistant use personal data. The checkbox state
 * starts from the stored configuration. Toggling it swaps the checkbox image and makes the single
 * button read Continue when checked or Cancel when not. Pressing the button saves the choice, then
 * opens the digital assistant when consent is given, or the home screen otherwise. A separate
 * label command opens the personal data page.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.ViewModels.Imprint;
using Xamarin.Forms.Internals;

namespace DRALADEX.Core.ViewModels.DigitalAssistant
{
    public class DigitalAssistantConsentViewModel : BaseViewModel
    {
        readonly IAppLaunchManager _appLaunchManager;
        readonly ICommandFactoryService _commandFactoryService;
        readonly IConfigurationManager _configurationManager;
        readonly NavigationServiceManager _navigationServiceManager;

        readonly DigitalAssistantViewModel _digitalAssistantViewModel;
        readonly PersonalDataPageViewModel _personalDataPageViewModel;

        const string CheckBoxSelectedImage = "Checkbox_selected.png";
        const string CheckBoxUnselectedImage = "Checkbox_unselected.png";

        string _personalDataCheckBoxImageSource;
        string _buttonText;
        bool _isPersonalDataChecked;

        /// <summary>
        /// The text is looked up through UpdateLocalizedText on each read, so it follows the
        /// current culture.
        /// </summary>
        string ButtonTextContinue
        {
            get
            {
                return UpdateLocalizedText(AppResources.DigitalAssistantConsentPage_Continue);
            }
        }

        string ButtonTextCancel
        {
            get
            {
                return UpdateLocalizedText(AppResources.DigitalAssistantConsentPage_Cancel);
            }
        }

        public bool IsPersonalDataChecked
        {
            get => _isPersonalDataChecked;
            // Views learn of the new state through PersonalDataCheckBoxImage, which is set via
            // SetValue, and through the ButtonText notification raised next.
            set
            {
                _isPersonalDataChecked = value;
                UpdatePersonalDataCheckBoxImage();
                UpdateContinueCancelButtonText();
            }
        }

        public DigitalAssistantConsentViewModel(IConfigurationManager configurationManager,
                                               ICommandFactoryService commandFactoryService,
                                               IAppLaunchManager appLaunchManager,
                                               NavigationServiceManager navigationServiceManager,
                                               DigitalAssistantViewModel digitalAssistantViewModel,
                                               PersonalDataPageViewModel personalDataPageViewModel)
        {
            _configurationManager = configurationManager;

            _digitalAssistantViewModel = digitalAssistantViewModel;
            _personalDataPageViewModel = personalDataPageViewModel;

            _navigationServiceManager = navigationServiceManager;
            _commandFactoryService = commandFactoryService;
            _appLaunchManager = appLaunchManager;

            // Commands are created first and the UI state second. InitializeUI goes through the
            // property setter, so the image and the button text already match the stored choice.
            InitializeCommands();
            InitializeUI();
        }

        public ICommand PersonalDataCheckBoxClickCommand { get; private set; }

        public ICommand PersonalDataCommand { get; private set; }

        public ICommand ContinueCancelButtonClickCommand { get; private set; }

        public string PersonalDataCheckBoxImage
        {
            get { return _personalDataCheckBoxImageSource; }
            set { SetValue(ref _personalDataCheckBoxImageSource, value); }
        }

        public string ButtonText
        {
            // This value is computed from the flag and has no backing field, so changes reach the
            // view only through UpdateContinueCancelButtonText.
            get => IsPersonalDataChecked ? ButtonTextContinue : ButtonTextCancel;
        }

        /// <summary>
        /// The list is built again from the resource text on every read, so each read returns a new
        /// list.
        /// </summary>
        public List<string> AgreeProcess => SplitAndInterpolateText(AppResources.DigitalAssistantConsentPage_AgreeProcesses).ToList();

        void InitializeUI()
        {
            IsPersonalDataChecked = _configurationManager.DigitalAssistantUsePersonalDataAccepted;
        }

        void InitializeCommands()
        {
            PersonalDataCommand = _commandFactoryService.Create(OnPersonalDataLabelClicked);
            PersonalDataCheckBoxClickCommand = _commandFactoryService.Create(OnPersonalDataCheckBoxClicked);
            ContinueCancelButtonClickCommand = _commandFactoryService.Create(OnContinueExitButtonClicked);
        }

        void OnPersonalDataCheckBoxClicked()
        {
            // Each click flips the flag; the configuration is written only when the button is
            // pressed.
            IsPersonalDataChecked = !IsPersonalDataChecked;
        }

        void UpdatePersonalDataCheckBoxImage()
        {
            PersonalDataCheckBoxImage = IsPersonalDataChecked ? CheckBoxSelectedImage : CheckBoxUnselectedImage;
        }

        void UpdateContinueCancelButtonText()
        {
            NotifyPropertyChange(nameof(ButtonText));
        }

        void OnPersonalDataLabelClicked()
        {
            _navigationServiceManager.NavigateTo(_personalDataPageViewModel);
        }

        void OnContinueExitButtonClicked()
        {
            // The choice is saved before navigating, so the stored value is current whichever
            // branch follows.
            UpdateConfiguration();

            if (IsPersonalDataChecked)
            {
                // Only the consent path sets RemovePreviousPageFromNavigationStack; the decline
                // path hands navigation to the app launch manager.
                _navigationServiceManager.NavigateTo(_digitalAssistantViewModel, new Foundation.Core.Ui.Navigation.BaseNavigationArgs { RemovePreviousPageFromNavigationStack = true });
            }
            else
            {
                _appLaunchManager.NavigateToHomeScreen();
            }
        }

        void UpdateConfiguration()
        {
            _configurationManager.DigitalAssistantUsePersonalDataAccepted = IsPersonalDataChecked;
        }
    }
}
