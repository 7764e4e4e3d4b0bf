/*
 * Backs the screen shown after a QR code scan fails, offering two commands built through the
 * injected command factory. Cancel returns the app to the setup selection screen by running the
 * launch manager's navigation on the UI thread. Retry pops the current page from the navigation
 * service instead of opening anything new.
 */
using System.Windows.Input;
using Foundation.Core.Ui.MVVM;
using DRALADEX.Core.Services.Managers;

namespace DRALADEX.Core.ViewModels
{
    public class QRCodeScanFailureViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly NavigationServiceManager _navigationServiceManager;
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IUiThreadProvider _uiThreadProvider;
        public readonly Services.Utilities.AppStatus _appStatus;

        public ICommand CancelCommand { get; private set; }
        public ICommand RetryCommand { get; private set; }

        public QRCodeScanFailureViewModel(Services.Utilities.AppStatus appStatus, ICommandFactoryService commandFactoryService, NavigationServiceManager navigationServiceManager, IUiThreadProvider uiThreadProvider, IAppLaunchManager appLaunchManager)
        { 
            _appStatus = appStatus;
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            _uiThreadProvider = uiThreadProvider;
            _appLaunchManager = appLaunchManager;
            // InitializeCommands reads _commandFactoryService, so it has to run after that field
            // is assigned.
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            CancelCommand = _commandFactoryService.Create(CancelButtonClicked);
            RetryCommand = _commandFactoryService.Create(RetryButtonClicked);
        }

        private void CancelButtonClicked()
        {
            // The navigation method is passed as a delegate to the UI-thread provider rather than
            // called directly, so the screen change is scheduled through that provider.
            _uiThreadProvider.ExecuteOnUiThread(_appLaunchManager.NavigateToSetupSelectionScreen);
        }

        private void RetryButtonClicked()
        {
            // Retry is a pop, not a new navigation, so no fresh view model is created for it.
            _navigationServiceManager.PopAsync();
        }
    }
}
