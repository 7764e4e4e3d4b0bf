/*
 * Backs the page shown after a QR code scan fails and offers two async commands. Cancel runs the
 * launch manager's setup-selection navigation on the UI thread. Retry goes back one page, which is
 * the QR scanning page when the failure page was opened from QRCodeScanningViewModel.
 */
using DRALADEX.Core.Interfaces.Services.Managers;
using Component.Command;
using Component.Contracts;
using Component.Contracts.Commands;

namespace DRALADEX.Core.ViewModels.PairingSetup.QRCode
{
    using AppStatus = DRALADEX.Core.Services.Utilities.AppStatus;

    public class QRCodeScanFailureViewModel : BaseViewModel
    {
        #region Fields

        private readonly INavigationService _navigationService;
        private readonly IAppLaunchManager _appLaunchManager;
        private readonly IUiThreadService _uiThreadService;
        public readonly AppStatus _appStatus;

        #endregion

        #region Constructor

        public QRCodeScanFailureViewModel(AppStatus appStatus, INavigationService navigationService, IUiThreadService uiThreadService, IAppLaunchManager appLaunchManager)
        {
            _appStatus = appStatus;
            _navigationService = navigationService;
            _uiThreadService = uiThreadService;
            _appLaunchManager = appLaunchManager;
            // The commands are created in the constructor, so they already exist when the view
            // binds to them.
            InitializeCommands();
        }

        #endregion

        #region Properties
        public IAsyncCommand CancelCommand { get; private set; }
        public IAsyncCommand RetryCommand { get; private set; }

        #endregion

        #region Private Methods

        private void InitializeCommands()
        {
            CancelCommand = new AsyncCommand(_ => CancelButtonClicked());
            RetryCommand = new AsyncCommand(_ => RetryButtonClicked());
        }

        private Task CancelButtonClicked()
        {
            // The launch manager method is passed as a delegate, so it runs on the UI thread
            // rather than on the caller's thread.
            return _uiThreadService.ExecuteOnUiThread(_appLaunchManager.NavigateToSetupSelectionScreen);
        }

        private Task RetryButtonClicked()
        {
            return _navigationService.GoBackAsync();
        }

        #endregion
    }
}
