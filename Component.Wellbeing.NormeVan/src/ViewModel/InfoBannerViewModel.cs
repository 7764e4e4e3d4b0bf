/*
 * Controls one dismissible info banner per activity category, with its visibility persisted
 * through the configuration service. Initialize picks the configuration key for the category,
 * creates the close command and reads the stored flag. Closing writes false under that key and
 * hides the banner, so later Initialize calls for the same category keep it hidden. Initialize
 * must run before the close command exists or can be used.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;

namespace Component.Wellbeing.NormeVan.ViewModel
{
    public class InfoBannerViewModel : ViewModelBase
    {
        private ICommand _closeInfoBannerCommand;
        private bool _shouldShowInfoBanner;
        private readonly IConfigurationService _configurationService;
        private ConfigurationKey<bool> _configurationKey;
        private NormeVanCategory _selectedActivityType;

        public InfoBannerViewModel(IUiThreadService uiThreadService, IConfigurationService configurationService) :
            base(uiThreadService)
        {
            _configurationService = configurationService;
        }

        public bool ShouldShowInfoBanner
        {
            get => _shouldShowInfoBanner;
            set => SetValue(ref _shouldShowInfoBanner, value);
        }

        public ICommand CloseInfoBannerCommand
        {
            get => _closeInfoBannerCommand;
            set => SetValue(ref _closeInfoBannerCommand, value);
        }

        public NormeVanCategory SelectedActivityType
        {
            get => _selectedActivityType;
            set => SetValue(ref _selectedActivityType, value);
        }

        public void Initialize(NormeVanCategory selectedActivityType)
        {
            SelectedActivityType = selectedActivityType;
            InitializeCommands();
            _configurationKey = IdentifyConfigurationKey();
            // Blocks on the asynchronous read through Result. The banner keys default to true, so
            // a banner shows until it has been closed once.
            ShouldShowInfoBanner = _configurationService.GetConfiguration(_configurationKey).Result;
        }

        private ConfigurationKey<bool> IdentifyConfigurationKey()
        {
            switch (SelectedActivityType)
            {
                case NormeVanCategory.PhysicalActivity:
                    return ConfigurationKeys.ShowPhysicalActivityBanner;
                case NormeVanCategory.SocialActivity:
                    return ConfigurationKeys.ShowSocialActivityBanner;
                case NormeVanCategory.HearingActivity:
                    return ConfigurationKeys.ShowHearingActivityBanner;
                default:
                    // Reached for any category other than the three handled, before any
                    // configuration is read.
                    throw new System.ArgumentOutOfRangeException(SelectedActivityType.ToString(),"Unknown ActivityType selected");
            }
        }

        private void CloseInfoBanner()
        {
            // Persists the dismissal first, then hides the banner on screen.
            _configurationService.SetConfiguration(_configurationKey, false);
            ShouldShowInfoBanner = false;
        }

        private void InitializeCommands()
        {
            CloseInfoBannerCommand = new Command(CloseInfoBanner);
        }
    }
}
