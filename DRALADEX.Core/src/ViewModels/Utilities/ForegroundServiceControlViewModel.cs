using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using Component.Contracts;
using DRALADEX.Core.Services.ForegroundService;
using Foundation.Core.Ui.MVVM;
using ConfigurationKeys = DRALADEX.Core.Services.Utilities.ConfigurationKeys;

namespace DRALADEX.Core.ViewModels.Utilities
{
    /// <summary>
    /// Debug view model that starts and stops the foreground service and switches whether its
    /// introduction pop-up is shown again.
    /// </summary>
    public partial class ForegroundServiceControlViewModel : PropertyChangedHandlerBase
    {
        private readonly IForegroundServiceControl _foregroundServiceControl;
        private readonly IConfigurationService _configurationService;

        public ForegroundServiceControlViewModel(IForegroundServiceControl foregroundServiceControl, IConfigurationService configurationService)
        {
            _foregroundServiceControl = foregroundServiceControl;
            _configurationService = configurationService;
        }

        /// <summary>
        /// On while the pop-up has not been shown yet; switching it on clears the stored flag so
        /// the pop-up comes again.
        /// </summary>
        public bool ShowIntroductionPopup
        {
            get => !_configurationService.GetConfiguration(ConfigurationKeys.ForegroundServicePopUpShown).GetAwaiter().GetResult();
            set
            {
                _configurationService.SetConfiguration(ConfigurationKeys.ForegroundServicePopUpShown, !value).GetAwaiter().GetResult();
                NotifyPropertyChange();
            }
        }

        [RelayCommand]
        private Task StartForegroundService()
        {
            return _foregroundServiceControl.StartForegroundServiceAsync();
        }

        [RelayCommand]
        private void StopForegroundService()
        {
            _foregroundServiceControl.StopForegroundService();
        }
    }
}
