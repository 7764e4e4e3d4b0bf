/*
 * Backs a welcome page whose background image name comes from the configured brand display id, and
 * whose one Next command routes to one of two launch screens. The constructor stores the injected
 * services, sets the image property once and then builds the command. The setup-selection feature
 * toggle is read on each click, not at construction.
 */
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.Branding;
using DRALADEX.Core.Services.DBManager;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using Xamarin.Forms;

namespace DRALADEX.Core.ViewModels
{
    public class BrandWelcomeViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IConfigurationManager _configurationManager;
        private readonly IFeatureToggleService _featureToggleService;
        private string _brandWelcomePageBackgroundImage;

        public BrandWelcomeViewModel(ICommandFactoryService commandFactoryService, IAppLaunchManager appLaunchManager, IConfigurationManager configurationManager,
            IFeatureToggleService featureToggleService)
        {
            _commandFactoryService = commandFactoryService;
            _appLaunchManager = appLaunchManager;
            _configurationManager = configurationManager;
            _featureToggleService = featureToggleService;

            GetBrandSpecificBackgroundImage();
            InitializeCommands();
        }

        private void GetBrandSpecificBackgroundImage()
        {
            // The image name is the display id's ToString text. It is set once per instance and is
            // not refreshed if the brand changes later. Going through the property setter lets
            // SetValue raise the change notification for the binding.
            BrandWelcomePageBackgroundImage = _configurationManager.BrandDisplayId.ToString();
        }
        public ICommand NextButtonCommand { get; private set; }
        public string BrandWelcomePageBackgroundImage
        {
            get => _brandWelcomePageBackgroundImage;
            set => SetValue(ref _brandWelcomePageBackgroundImage, value);
        }

        private void InitializeCommands()
        {
            NextButtonCommand = _commandFactoryService.Create(OnNextButtonClicked);
        }

        private void OnNextButtonClicked()
        {
            // The toggles are fetched again on every click, so a toggle change made before the
            // click decides the route. When the flag is false, setup selection is skipped and the
            // acoustic instructions screen is shown.
            if (_featureToggleService.GetToggleFeatures().ShowSetupSelectionPage)
            {
                _appLaunchManager.NavigateToSetupSelectionScreen();
            }
            else
            {
                _appLaunchManager.NavigateToAcousticInstructionScreen();
            }
        }
    }
}
