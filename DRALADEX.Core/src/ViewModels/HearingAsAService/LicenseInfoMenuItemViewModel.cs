/*
 * Its only behaviour is back navigation: pressing back asks the app launch manager to show the
 * remote control page and returns true.
 */
using DRALADEX.Core.Interfaces.Services.Managers;

namespace DRALADEX.Core.ViewModels.HearingAsAService
{
    public class LicenseInfoMenuItemViewModel : BaseViewModel
    {
        private readonly IAppLaunchManager _appLaunchManager;

        public LicenseInfoMenuItemViewModel(IAppLaunchManager appLaunchManager)
        {
            _appLaunchManager = appLaunchManager;
        }

        public override bool? OnBackButtonPressed()
        {
            _appLaunchManager.SetCurrentPageToRemoteControl();
            return true;
        }
    }
}
