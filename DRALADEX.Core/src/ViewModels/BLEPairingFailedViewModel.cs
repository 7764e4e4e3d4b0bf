/*
 * View model for the screen shown after Bluetooth pairing fails. NavigatedTo reads a Tuple<string,
 * int> payload holding the instrument name for display and the failure count so far. Cancel goes
 * to the setup selection page. Retry opens BLEPairingViewModel with a Tuple<bool, int> payload of
 * true and the stored count. The count passes through this page unchanged.
 */
using System;
using System.Windows.Input;
using Foundation.Core.BusinessLayer.Locator;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using DRALADEX.Core.Resources;
using DRALADEX.Core.Services.Managers;
using DRALADEX.Core.Services.PairingManager;
using DRALADEX.Core.Views.CustomControls;

namespace DRALADEX.Core.ViewModels
{
    public class BLEPairingFailedViewModel : BaseViewModel, INavigateable
    {
        readonly ICommandFactoryService _commandFactoryService;
        readonly NavigationServiceManager _navigationServiceManager;
        readonly IDraladexPairingManager _draladexPairingManager;

        /// <summary>
        /// Stays 0 when the page is reached without a payload.
        /// </summary>
        int _pairingFailureCount;

        /// <summary>
        /// Starts empty, so the view shows no name when no payload arrives.
        /// </summary>
        string _pairedHIName = string.Empty;

        public BLEPairingFailedViewModel(
            ICommandFactoryService commandFactoryService,
            NavigationServiceManager navigationServiceManager,
            IDraladexPairingManager draladexPairingManager)
        {
            _commandFactoryService = commandFactoryService;
            _navigationServiceManager = navigationServiceManager;
            _draladexPairingManager = draladexPairingManager;
            InitializeCommands();
        }

        public ICommand CancelCommand { get; private set; }
        public ICommand RetryCommand { get; private set; }

        public string PairedHIName
        {
            get { return _pairedHIName; }
            set { SetValue(ref _pairedHIName, value); }
        }

        void InitializeCommands()
        {
            CancelCommand = _commandFactoryService.Create(OnCancelButtonClicked);
            RetryCommand = _commandFactoryService.Create(OnRetryButtonClicked);
        }

        void OnCancelButtonClicked()
        {
            // Cancel navigates with no arguments, so this page stays on the stack below setup
            // selection.
            var setupSelectionViewModel = BasicLocator.CurrentBasic.CreateInstance<SetupSelectionViewModel>();
            _navigationServiceManager.NavigateTo(setupSelectionViewModel, null);
        }

        void OnRetryButtonClicked()
        {
            var bleINstructionsPageViewModel = BasicLocator.CurrentBasic.CreateInstance<BLEPairingViewModel>();
            // The outgoing payload has a different shape from the incoming one: true plus the
            // failure count, for example (true, 2) after receiving ("name", 2).
            var navigationArgs = new Tuple<bool, int>(true, _pairingFailureCount);
            _navigationServiceManager.NavigateTo(bleINstructionsPageViewModel, new BaseNavigationArgs { Payload = navigationArgs });
        }

        #region INavigateable

        public void NavigatedTo(BaseNavigationArgs arg)
        {
            // Without a payload the name and count keep their defaults.
            if (arg.Payload == null)
            {
                return;
            }
            // The cast throws InvalidCastException if the payload is anything other than
            // Tuple<string, int>.
            var navigationArgs = (Tuple<string, int>)arg.Payload;
            PairedHIName = navigationArgs.Item1;
            _pairingFailureCount = navigationArgs.Item2;
        }

        public void NavigateFrom(BaseNavigationArgs arg)
        {
        }

        #endregion INavigateable
    }
}
