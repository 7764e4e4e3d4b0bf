/*
 * Backs the brand welcome step of setup. The constructor stores its services, derives the
 * background image name from the configured brand display id and then builds the commands. Next
 * asks the branding service whether the setup selection feature is available and routes through
 * the launch manager. Back defers to the navigation service. A hidden gesture opens the DebugPage
 * path: a long press unlocks the pattern, then every sixth welcome tap navigates there.
 */
using Component.Branding.Abstractions;
using Component.Branding.Abstractions.Constants;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;
using DRALADEX.Core.Interfaces.Services.Managers;
using DRALADEX.Core.Localization;
using DRALADEX.Core.Services;
using DRALADEX.Core.Services.DBManager;
using System.Threading.Tasks;
using DRALADEX.Navigation.Contracts;
using IBrandingService = Component.Branding.Abstractions.IBrandingService;

namespace DRALADEX.Core.ViewModels.Setup
{
    public class BrandWelcomeViewModel : BaseViewModel
    {
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly IBrandingService _brandingService;
        private readonly INavigationService _navigationService;
        private readonly ILocalizationService _localizationService;

        private string _brandWelcomePageBackgroundImage;

        public ICommand WelcomeLongPressedCommand { get; set; }
        public IAsyncCommand WelcomeCommand { get; set; }

        /// <summary>
        /// Counts welcome taps made after the unlock, and goes back to zero on the sixth.
        /// </summary>
        private int _tapsCount;
        private bool _isPatternUnlocked;

        public BrandWelcomeViewModel(IAppLaunchManager appLaunchManager,
                                     IConfigurationManager configurationManager,
                                     IBrandingService brandingService,
                                     INavigationService navigationService,
                                     ILocalizationService localizationService)
        {
            _appLaunchManager = appLaunchManager;
            _configurationManager = configurationManager;
            _brandingService = brandingService;
            _navigationService = navigationService;
            _localizationService = localizationService;
            // Runs once, so the image name reflects the brand display id at construction time
            // only.
            GetBrandSpecificBackgroundImage();
            InitializeCommands();
        }

        public bool IsPatternUnlocked
        {
            get => _isPatternUnlocked;
            set => SetProperty(ref _isPatternUnlocked, value);
        }

        public string HeaderText => _localizationService.GetLocalizedString(LocalizationKeys.ManualBrandSelectionHeading);

        private void GetBrandSpecificBackgroundImage()
        {

            // The lower-cased string form of the id is used as the image name, so an id whose
            // string is "Alpha" yields "alpha".
            BrandWelcomePageBackgroundImage = _configurationManager.BrandDisplayId.ToString().ToLower();
        }

        public ICommand NextButtonCommand { get; private set; }
        public IAsyncCommand BackButtonCommand { get; private set; }

        public string BrandWelcomePageBackgroundImage
        {
            get => _brandWelcomePageBackgroundImage;
            set => SetProperty(ref _brandWelcomePageBackgroundImage, value);
        }

        private void InitializeCommands()
        {
            NextButtonCommand = new Component.Command.AsyncCommand(_ => OnNextButtonClicked());
            WelcomeLongPressedCommand = new Component.Contracts.Command(_ => OnLongPressedCommand());
            WelcomeCommand = new AsyncCommand((obj) => OnWelcomeCommand());
            BackButtonCommand = new Component.Command.AsyncCommand(_ => OnBackButtonClicked());
        }

        private async Task OnNextButtonClicked()
        {
            // Any status other than Available, not just an explicit off state, falls through to
            // the acoustic instruction screen.
            var featureStatus = await _brandingService.GetFeatureStatus(ToggleFeatureConstantKeys.ShowSetupSelectionPage);
            if (featureStatus == Component.Branding.Abstractions.Enums.FeatureStatus.Available)
                _appLaunchManager.NavigateToSetupSelectionScreen();
            else
                _appLaunchManager.NavigateToAcousticInstructionScreen();
        }

        private void OnLongPressedCommand()
        {
            // Nothing in this class sets the flag back to false, so once unlocked, later taps keep
            // counting.
            IsPatternUnlocked = true;
        }

        private Task OnWelcomeCommand()
        {
            // Taps before the long press are ignored and not counted.
            if (!IsPatternUnlocked)
                return Task.CompletedTask;

            _tapsCount++;
            // Taps one to five complete without navigating; the sixth resets the count and
            // navigates, and the seventh starts a new cycle at one.
            if (_tapsCount != 6)
                return Task.CompletedTask;

            _tapsCount = 0;
            return _navigationService.NavigateAsync(DraladexViewPaths.DebugPage);
        }

        private Task OnBackButtonClicked()
        {
            return _navigationService.GoBackAsync();
        }
    }
}
