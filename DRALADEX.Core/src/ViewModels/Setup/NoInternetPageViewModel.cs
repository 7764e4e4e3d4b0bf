/*
 * Handles the offline screen's single retry command: each press checks connectivity at that
 * moment. When a connection is present, it opens a freshly resolved introduction screen and drops
 * this page from the navigation stack. Otherwise it shows a confirm dialog built from localized
 * offline messages, and the user stays on this page.
 */
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.DBManager.FoundationDB;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.Notifications;
using DRALADEX.Core.Services.PairingManager;
using System.Windows.Input;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.ViewModels.PairingSetup.Telecare;

namespace DRALADEX.Core.ViewModels.Setup
{
    /// <summary>
    /// Shown when sign-in is tried offline; lets the user retry once the connection returns.
    /// </summary>
    public class NoInternetPageViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IConnectivityManager _connectivityManager;
        private readonly IFoundationConfigurationManager _foundationConfigurationManager;
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IDraladexPairingManager _draladexPairingManager;
        private readonly TelecareSetupHelper _telecareSetupHelper;
        private readonly IRgNotificationHelper _rgNotificationHelper;

        /// <summary>
        /// The private setter means only InitializeCommands assigns this, once during construction,
        /// so the view always binds to the same command instance.
        /// </summary>
        public ICommand NoInternetPageRetryCommand { get; private set; }

        public NoInternetPageViewModel(ICommandFactoryService commandFactoryService,
                                       NavigationServiceManager navigationServiceManager,
                                       IConnectivityManager connectivityManager,
                                       IFoundationConfigurationManager foundationConfigurationManager,
                                       IAppLaunchManager appLaunchManager,
                                       IDraladexPairingManager draladexPairingManager,
                                       TelecareSetupHelper telecareSetupHelper,
                                       IRgNotificationHelper rgNotificationHelper)
        {
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            _connectivityManager = connectivityManager;
            _foundationConfigurationManager = foundationConfigurationManager;
            _appLaunchManager = appLaunchManager;
            _draladexPairingManager = draladexPairingManager;
            _telecareSetupHelper = telecareSetupHelper;
            _rgNotificationHelper = rgNotificationHelper;
            // Runs after every field is assigned, so the command factory is already set when the
            // retry command is created.
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            NoInternetPageRetryCommand = _commandFactoryService.Create(RetryButtonClicked);
        }

        /// <summary>
        /// Goes back to the introduction only when a connection is present; otherwise the offline
        /// popup is shown again and the user stays here.
        /// </summary>
        private void RetryButtonClicked()
        {
            // Connectivity is queried on every click rather than cached, so each retry reflects
            // the connection state at that moment.
            if (_connectivityManager.IsInternetConnected())
            {
                NavigateToIntroductionScreen();
                // Ends the click after navigating, so the offline popup is not also shown on a
                // successful retry.
                return;
            }
            // Reached on every failed retry, so the dialog can appear any number of times.
            ShowNoInternetPopup();
        }

        /// <summary>
        /// Both resource texts go through UpdateLocalizedText before they reach the dialog.
        /// </summary>
        private void ShowNoInternetPopup() => _rgNotificationHelper
            .ShowConfirmDialog(UpdateLocalizedText(AppResources.VibeIntroductionPage_NoInternet_Message2),
                               UpdateLocalizedText(AppResources.VibeIntroductionPage_NoInternet_Message1));

        /// <summary>
        /// The offline page is removed from the stack, so going back from the introduction cannot
        /// return to it.
        /// </summary>
        private void NavigateToIntroductionScreen()
        {
            // Only the stack-removal flag is set; every other navigation option keeps its default.
            var args = new BaseNavigationArgs
            {
                RemovePreviousPageFromNavigationStack = true
            };

            // A new introduction view model is resolved, so sign-in starts from a fresh state.
            var viewModel = BasicLocator.CurrentBasic.Resolve<IntroductionViewModel>();
            // The args are passed with the new view model, so the offline page is removed as part
            // of this same navigation.
            _navigationServiceManager.NavigateTo(viewModel, args);
        }
    }
}
