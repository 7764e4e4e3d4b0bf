/*
 * Scans for nearby hearing aids, lists each one once, and when the user picks one, selects it in
 * the shared BLE wrapper, stops the scan and navigates to FreeStyleSelectionViewModel with that
 * aid as payload. All Bluetooth work goes through the single BleWrapperFactory.Instance. Selection
 * is driven from the SelectedHearingAid setter, which starts OnSelectedHearingAidChanged without
 * awaiting it.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using BleWrapper.Core;
using BleWrapper.Core.Models;
using Foundation.Core.BusinessLayer.Logger;
using Foundation.Core.BusinessLayer.ServiceLocator;
using Foundation.Core.BusinessLayer.Utilities;
using Foundation.Core.Ui.MVVM;
using Foundation.Core.Ui.Navigation;
using Foundation.Core.Ui.Navigation.Builder;


namespace BluetoothLe.Fapi.Ui.FreeStyle.ViewModel
{
    public class ConnectionViewModel : PropertyChangedHandlerBase
    {
        #region Private Members

        private INavigationService<PropertyChangedHandlerBase> _navigationService;
        private HearingAid _selectedHearingAid;
        private readonly ApplicationUtilsBase _applicationUtils;
        private readonly ICommandFactoryService _commandFactoryService;
        private BleWrapper.Core.Models.BleWrapper _bleWrapper;
        private bool _isScanning;

        #endregion

        #region Public Properties
        public string DeviceName { get; set; }
        public string OsVersion { get; set; }
        public ICommand StartScan { get; set; }
        public ICommand StopScan { get; set; }

        public ObservableCollection<HearingAid> AvailableHearingAids { get; set; }
        public HearingAid SelectedHearingAid
        {
            get => _selectedHearingAid;
            set
            {
                SetValue(ref _selectedHearingAid, value);
                // The early return matters because OnSelectedHearingAidChanged sets this property
                // back to null. Without it, clearing the selection would start the selection flow
                // again.
                if (_selectedHearingAid == null)
                {
                    return;
                }

                // A property setter cannot await, so the task runs detached through
                // FireAndForgetSafeAsync.
                OnSelectedHearingAidChanged(_selectedHearingAid).FireAndForgetSafeAsync();
            }
        }

        public bool IsScanning
        {
            get => _isScanning;
            set => SetValue(ref _isScanning, value);
        }

        #endregion

        #region Constructor
        public ConnectionViewModel(ApplicationUtilsBase applicationUtils,
                                   ICommandFactoryService commandFactoryService,
                                   INavigationService<PropertyChangedHandlerBase> navigationService
                                   )
        {
            _navigationService = navigationService;
            _applicationUtils = applicationUtils;
            _commandFactoryService = commandFactoryService;
            _bleWrapper = BleWrapperFactory.Instance;

            InitProperties();
            InitCommands();
        }

        #endregion

        #region Private Methods
        private void InitProperties()
        {
            // Starts from the wrapper's busy state, so a scan already running shows as scanning.
            IsScanning = _bleWrapper.IsBusy;
            DeviceName = _applicationUtils.GetDeviceName();
            OsVersion = _applicationUtils.GetOsName() + " v" + _applicationUtils.GetOsVersion();
            AvailableHearingAids = new ObservableCollection<HearingAid>();
        }

        private void InitCommands()
        {
            StartScan = _commandFactoryService.CreateAsync(StartScanning);
            StopScan = _commandFactoryService.Create(StopScanning);
        }

        private async Task OnSelectedHearingAidChanged(HearingAid selectedHearingAid)
        {
            // Builds a hearing system from this single aid, with null passed for the second
            // argument.
            HearingSystem selectedHs = HearingSystemUtils.CreateHearingSystem(selectedHearingAid, null);
            await _bleWrapper.SelectHearingAids(selectedHs);
            StopScanning();

            // Clears the selection so the same aid can be picked again on return; the setter's
            // null check stops this from recursing.
            SelectedHearingAid = null;
            BaseNavigationArgs args = new BaseNavigationArgsBuilder()
                .WithPayload(selectedHearingAid)
                .BuildBase();

            FreeStyleSelectionViewModel viewModel = Locator.Current.Resolve<FreeStyleSelectionViewModel>();
            Log.Message(string.Format("Payload: {0}", args.Payload));
            _navigationService.Navigate(viewModel, args);
        }

        private async Task StartScanning()
        {
            // With Bluetooth off, the command returns without any message and IsScanning stays
            // unchanged.
            if (!_bleWrapper.BluetoothIsOn)
            {
                return;
            }

            SelectedHearingAid = null;
            IsScanning = true;
            try
            {
                await _bleWrapper.GetAvailableHearingAids(OnHearingAidDiscovered, 60000);
            }
            finally
            {
                // The finally block clears IsScanning whether the scan ends on its own, is
                // cancelled by StopScanning, or throws.
                IsScanning = false;
            }
        }

        private void StopScanning()
        {
            // Cancels the wrapper's pending discovery and also clears IsScanning right away,
            // without waiting for StartScanning's finally block.
            _bleWrapper.CancelGetAvailableHearingAids();
            IsScanning = false;
        }

        private void OnHearingAidDiscovered(HearingAid discoveredHearingAid)
        {
            // Duplicates are filtered with Contains, which uses HearingAid equality, because an
            // aid can be reported more than once during a scan.
            if (AvailableHearingAids.Contains(discoveredHearingAid)) return;
            AvailableHearingAids.Add(discoveredHearingAid);
        }
        #endregion
    }
}
