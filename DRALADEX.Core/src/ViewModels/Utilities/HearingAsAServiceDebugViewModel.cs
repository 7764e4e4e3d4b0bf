/*
 * Pressing back asks the app launch manager to show the remote control page and returns true, the
 * same behaviour as the license info menu view model.
 */
using DRALADEX.Core.Interfaces.Services.Managers;

namespace DRALADEX.Core.ViewModels.Utilities
{
    class HearingAsAServiceDebugViewModel : BaseViewModel
    {
        private readonly IAppLaunchManager _appLaunchManager;

        public HearingAsAServiceDebugViewModel(IAppLaunchManager appLaunchManager)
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
