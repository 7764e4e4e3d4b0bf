using FoundationUI.Core.Views.MainDrawer;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// Chooses the first screen at launch and handles navigation in the drawer.
    /// </summary>
    public interface IAppLaunchManager
    {
        /// <summary>
        /// A HashSet holds each drawer item only once.
        /// </summary>
        HashSet<MasterPageItem> GetDrawerMenuItems();

        Task InitiateLaunchSequence();

        Task NavigateToSetUpScreen();

        void NavigateToManualBrandSelectionScreen();

        void NavigateToSetupSelectionScreen();

        /// <summary>
        /// Start the screen for already sold hearing aids automatic path to connect them.
        /// </summary>
        Task NavigateToHomeScreen();

        /// <summary>
        /// Start the screen to pair hearing aids in acoustic mode
        /// </summary>
        void NavigateToAcousticInstructionScreen();

        /// <summary>
        /// Sets the first screen based on the stage of the app life cycle
        /// </summary>
        Task NavigateToFirstScreen();

        /// <summary>
        /// Caches created views by key so they can be reused instead of rebuilt.
        /// </summary>
        IDictionary<string, object> CachedViewList { get; set; }

        /// <summary>
        /// Updates the home screen modules.
        /// </summary>
        void UpdateHomeScreenModules();

        Task ShowAlphaWarning();

        void SetCurrentPageToRemoteControl();

        void SetCurrentDetailPage(string pageTitle);

        MasterPageItem MainDrawerCurrentItem { get; }
    }
}
