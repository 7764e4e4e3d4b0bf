using DRALADEX.Core.Interfaces.Services.Managers;

namespace DRALADEX.Core.ViewModels.NormeVan
{
    /// <summary>
    /// NormeVan View Model
    /// </summary>
    public class NormeVanViewModel : BaseViewModel
    {
        private readonly IAppLaunchManager _appLaunchManager;

        /// <summary>
        /// Initializes a new instance of the <see cref="NormeVanViewModel"/> class.
        /// </summary>
        /// <param name="appLaunchManager">The app launch manager.</param>
        public NormeVanViewModel(IAppLaunchManager appLaunchManager)
        {
            _appLaunchManager = appLaunchManager;
        }

        /// <summary>
        /// The back button always switches the current page to remote control and returns true
        /// rather than null.
        /// </summary>
        public override bool? OnBackButtonPressed()
        {
            _appLaunchManager.SetCurrentPageToRemoteControl();
            return true;
        }
    }
}
