/*
 * Drives a page that loads a web page listing supported Android devices, shows a spinner while it
 * loads and offers a button into BLE pairing. The view calls WebViewLoadingStarted when loading
 * begins and NavigatedAlert when it finishes. A 30-second check then shows a failure screen, but
 * only if no finished load has been reported by that time. The next-step command replaces this
 * page with the discovered-devices page.
 */
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Managers;
using System.Threading.Tasks;
using System.Windows.Input;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;

namespace DRALADEX.Core.ViewModels
{
    public class BLESupportedAndroidDevicesViewModel : BaseViewModel
    {
        private readonly ICommandFactoryService _commandFactoryService;
        private readonly NavigationServiceManager _navigationServiceManager;
        private bool _isActivityIndicatorVisible;
        private bool _isLoadingFailedVisible;
        private bool _isNextStepButtonEnabled;
        private bool _isPageLoaded;
        private bool _isWebViewVisible;
        private string _webViewSource;

        public BLESupportedAndroidDevicesViewModel(ICommandFactoryService commandFactoryService,
            NavigationServiceManager navigationServiceManager)
        {
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            // Commands are created before InitializeUi runs, so the flag handed to the command
            // factory is still the field default, false.
            InitializeCommands();
            // Start state: the spinner is shown, while the web view, the failure message and the
            // next button stay hidden or disabled until a load is reported.
            InitializeUi();
        }

        public bool IsActivityIndicatorVisible
        {
            get => _isActivityIndicatorVisible;
            set => SetValue(ref _isActivityIndicatorVisible, value);
        }

        public bool IsWebViewVisible
        {
            get => _isWebViewVisible;
            set => SetValue(ref _isWebViewVisible, value);
        }

        public bool IsLoadingFailedVisible
        {
            get => _isLoadingFailedVisible;
            set => SetValue(ref _isLoadingFailedVisible, value);
        }
        
        public string WebViewSource
        {
            get
            {
                // The getter always stores and returns the fixed address, so a value set through
                // the setter is replaced on the next read.
                _webViewSource = "https://supported-devices.example/draladex/";
                return _webViewSource;
            }
            set => SetValue(ref _webViewSource, value);
        }

        public string HeaderText => UpdateLocalizedText(AppResources.BLESupportedAndroidDevices_TitleText);

        public ICommand OpenNextPage { get; private set; }

        public bool IsNextStepButtonEnabled
        {
            get => _isNextStepButtonEnabled;
            set => SetValue(ref _isNextStepButtonEnabled, value);
        }

        private void InitializeUi()
        {
            IsActivityIndicatorVisible = true;
            IsNextStepButtonEnabled = false;
            IsWebViewVisible = false;
            IsLoadingFailedVisible = false;
        }

        public void NavigatedAlert()
        {
            // Once set, this flag is never cleared, so any later timeout from
            // WebViewLoadingStarted leaves the loaded page in place.
            _isPageLoaded = true;
            IsNextStepButtonEnabled = true;
            IsWebViewVisible = true;
            IsActivityIndicatorVisible = false;
        }

        public void WebViewLoadingStarted()
        {
            IsNextStepButtonEnabled = false;
            IsActivityIndicatorVisible = true;
            // The check runs after 30000 ms whatever happened meanwhile. It shows the failure
            // screen only if NavigatedAlert has not been called by then, and it enables the next
            // button so the user can still move on.
            Task.Delay(30000).ContinueWith(t => { ShowWebPageNotAvailableScreen(); });
        }

        private void ShowWebPageNotAvailableScreen()
        {
            if (_isPageLoaded == false)
            {
                IsNextStepButtonEnabled = true;
                IsActivityIndicatorVisible = false;
                IsWebViewVisible = false;
                IsLoadingFailedVisible = true;
            }
        }

        private void InitializeCommands()
        {
            OpenNextPage = _commandFactoryService.Create(NavigateToBlePairingWorkFlow, IsNextStepButtonEnabled);
        }

        private void NavigateToBlePairingWorkFlow()
        {
            // A fresh view model is resolved from the locator. Removing the previous page means
            // going back from discovered devices does not return here.
            var bleDiscoveredDevicesViewModel = Locator.Current.CreateInstance<DiscoveredDevicesPageViewModel>();
            var navigationArgs = new BaseNavigationArgs()
            {
                RemovePreviousPageFromNavigationStack = true
            };

            _navigationServiceManager.NavigateTo(bleDiscoveredDevicesViewModel, navigationArgs);
        }
    }
}
