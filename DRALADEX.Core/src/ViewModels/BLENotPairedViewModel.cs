/*
 * View model for the screen shown while the hearing instruments are not yet paired over Bluetooth.
 * At construction it picks the settings-path instruction text by platform API version and creates
 * a command that opens the instructions page. Lifecycle events are handled only while the page is
 * shown, from NavigatedTo until NavigateFrom. Going to the background shows a loading overlay.
 * Returning to the foreground asks the user to enable Bluetooth, then checks the bond in settings.
 * If the bond is found, it moves on to BLEPairingViewModel, replacing this page, and the overlay
 * is hidden either way.
 */
using System.Threading;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.BusinessLayer.Manager.Lifecycle;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.ViewModels.PairingSetup.BLE;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.Views.CustomControls;

namespace DRALADEX.Core.ViewModels
{
    public class BLENotPairedViewModel : BaseViewModel
    {
        readonly ICommandFactoryService _commandFactoryService;
        readonly ILifecycleManager _lifecycleManager;
        readonly IBluetoothAdapterService _bluetoothAdapterService;
        readonly NavigationServiceManager _navigationServiceManager;
        readonly IPlatformService _platformService;
        readonly IDraladexPairingManager _draladexPairingManager;
        readonly INativeActivityIndicator _nativeActivityIndicator;
        /// <summary>
        /// Backing field for BleInstructionText, which raises change notifications through
        /// SetValue; nothing in this class assigns it.
        /// </summary>
        private string _bleInstructionText;

        public BLENotPairedViewModel(
            ICommandFactoryService commandFactoryService,
            IPlatformService platformService,
            IDraladexPairingManager draladexPairingManager,
            NavigationServiceManager navigationServiceManager,
            ILifecycleManager lifecycleManager,
            IBluetoothAdapterService bluetoothAdapterService,
            INativeActivityIndicator nativeActivityIndicator)
        {
            _commandFactoryService = commandFactoryService;
            _platformService = platformService;
            _draladexPairingManager = draladexPairingManager;
            _navigationServiceManager = navigationServiceManager;
            _lifecycleManager = lifecycleManager;
            _bluetoothAdapterService = bluetoothAdapterService;
            _nativeActivityIndicator = nativeActivityIndicator;
            // The path text is set before commands exist and is never recomputed later.
            SetInstructionPath();
            InitializeCommands();
        }

        private void SetInstructionPath()
        {
            // An API version of 13 or higher gets the second path text; for example, 12 gets the
            // first.
            if (_platformService.GetApiVersion() >= 13)
            {
                BleInstructionsSettingsPath = UpdateLocalizedText(AppResources.Bluetooth_Instructions_iOS_Settings_Path2);
            }
            else
            {
                BleInstructionsSettingsPath = UpdateLocalizedText(AppResources.Bluetooth_Instructions_iOS_Settings_Path1);
            }
        }

        public ICommand ShowMeInstructionsCommand { get; private set; }

        public string BleInstructionText
        {
            get { return _bleInstructionText; }
            set { SetValue(ref _bleInstructionText, value); }
        }

        /// <summary>
        /// Plain auto-property with no change notification, so it only reaches the view if it is
        /// set before binding, which happens here in the constructor.
        /// </summary>
        public string BleInstructionsSettingsPath { get; set; }

        /// <summary>
        /// Lifecycle changes other than becoming active or entering the background are ignored.
        /// </summary>
        void AppStateChangedHandler(object sender, AppLifecycleChange e)
        {
            if (AppLifecycleChange.DidBecomeActive == e)
            {
                AppDidEnterForeground();
            }
            else if (AppLifecycleChange.DidEnterBackground == e)
            {
                AppDidEnterBackground();
            }
        }

        void AppDidEnterBackground()
        {
            ShowLoader(UpdateLocalizedText(AppResources.DiscoveredDevicesLoadingText));
        }

        void AppDidEnterForeground()
        {
            // A new CancellationToken is a default token that never cancels, so this request
            // cannot be aborted from here.
            _bluetoothAdapterService.RequestTheUserToEnableBluetooth(new CancellationToken());
            if (_draladexPairingManager.AreHIsBondedInSettings())
            {
                // Unsubscribing before navigating stops a later lifecycle event from starting a
                // second navigation to the pairing page.
                DeRegisterForAppStateChanged();
                var bLEPairingViewModel = BasicLocator.CurrentBasic.CreateInstance<BLEPairingViewModel>();
                // The pairing page replaces this one on the stack, so going back does not return
                // to the not-paired screen.
                var navigationArgs = new BaseNavigationArgs { RemovePreviousPageFromNavigationStack = true };
                _navigationServiceManager.NavigateTo(bLEPairingViewModel, navigationArgs);
            }
            // Runs whether or not navigation happened, dismissing the overlay shown when the app
            // went to the background.
            HideLoader();
        }

        void InitializeCommands()
        {
            ShowMeInstructionsCommand = _commandFactoryService.Create(ShowMeInstructionsCommandClicked);
        }

        void ShowMeInstructionsCommandClicked()
        {
            // The instructions view model is built directly with the shared services instead of
            // through the locator.
            var viewModel = new BLEInstructionsPageViewModel(_platformService, _bluetoothAdapterService, _draladexPairingManager, _lifecycleManager, _navigationServiceManager, _nativeActivityIndicator);
            _navigationServiceManager.NavigateTo(viewModel, null);
        }

        void RegisterForAppStateChanged()
        {
            // Each call adds the handler once more, so it must stay paired with
            // DeRegisterForAppStateChanged to avoid duplicate handling.
            _lifecycleManager.AppStateChanged += AppStateChangedHandler;
        }

        void DeRegisterForAppStateChanged()
        {
            _lifecycleManager.AppStateChanged -= AppStateChangedHandler;
        }

        void ShowLoader(string message)
        {
            // Any loading view already shown is dismissed first, so a new one replaces it rather
            // than stacking on top.
            _nativeActivityIndicator?.DismissLoadingView();
            _nativeActivityIndicator.ShowLoadingView(message, isTransparent: true);
        }

        public void HideLoader()
        {
            _nativeActivityIndicator?.DismissLoadingView();
        }

        #region NavigateableImplementation

        public override void NavigatedTo(BaseNavigationArgs arg)
        {
            // The subscription lasts only while this page is the one navigated to; NavigateFrom
            // removes it.
            RegisterForAppStateChanged();
        }

        public override void NavigateFrom(BaseNavigationArgs arg)
        {
            DeRegisterForAppStateChanged();
        }

        #endregion NavigateableImplementation
    }
}
