/*
 * Coordinates the physical, social and hearing activity dashboards shown as tabs of one page.
 * Initialize registers this object for BLE connection changes, initializes each child dashboard,
 * subscribes to new wellbeing data, app lifecycle changes and the OVD training feature's status,
 * and then builds the tab command and runs it once. Incoming wellbeing data is passed to all three
 * dashboards. Connection and OVD status changes update the dashboards' error visibility, and the
 * last connection state is kept so a later OVD change can reuse it. A data refresh is requested on
 * each tab selection and each time the app becomes active.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.NormeVan.ViewModel.HearingActivity;
using Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity;
using Component.Wellbeing.NormeVan.ViewModel.SocialActivity;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Contracts.Services;

namespace Component.Wellbeing.NormeVan.ViewModel
{
    public class MainTabPageViewModel : ViewModelBase, IConnectionStateObserver
    {
        private readonly IWellbeingDataService                   _wellbeingDataService;
        private readonly IDataTrackingService _dataTrackingService;
        private readonly IHearingSystemFeatureService _hearingSystemFeatureService;
        private readonly IBleConnectionService                    _bleConnectionService;

        /// <summary>
        /// Last state passed to ConnectionStateChanged, reused by OnOvdFeatureStatusChanged; it
        /// holds the enum's default until the first notification arrives.
        /// </summary>
        private HearingSystemCommunicationState _bleConnectionStatus;
        /// <summary>
        /// Default tab; Initialize executes the tab command with this value, so the first dashboard
        /// visit is tracked and a refresh requested.
        /// </summary>
        private NormeVanCategory _selectedNormeVanCategory = NormeVanCategory.PhysicalActivity;
        private ICommand _setTabSelectionCommand;

        /// <summary>
        /// Null until Initialize fetches it, which is why ConnectionStateChanged reads its status
        /// with a null-conditional.
        /// </summary>
        private IHearingSystemFeature _ovdFeature;
        private readonly IApplicationLifecycle _applicationLifecycle;

        public NormeVanCategory SelectedNormeVanCategory
        {
            get => _selectedNormeVanCategory;
            set => SetValue(ref _selectedNormeVanCategory, value);
        }

        public ICommand SetTabSelectionCommand
        {
            get => _setTabSelectionCommand;
            set => SetValue(ref _setTabSelectionCommand, value);
        }

        public PhysicalActivityDashboardViewModel PhysicalActivityViewModel { get; }
        public SocialActivityDashboardViewModel SocialActivityViewModel { get; }
        public HearingActivityDashboardViewModel HearingActivityViewModel { get; }

        public MainTabPageViewModel(IUiThreadService uiThreadService,
                                    IWellbeingDataService wellbeingDataService,
                                    IBleConnectionService bleConnectionService,
                                    IHearingSystemFeatureService hearingSystemFeatureService,
                                    IDataTrackingService dataTrackingService,
                                    IApplicationLifecycle applicationLifecycle,
                                    PhysicalActivityDashboardViewModel physicalActivityViewModel,
                                    SocialActivityDashboardViewModel socialActivityViewModel,
                                    HearingActivityDashboardViewModel hearingActivityViewModel) : base(uiThreadService)
        {
            _wellbeingDataService    = wellbeingDataService;
            _dataTrackingService = dataTrackingService;
            _bleConnectionService = bleConnectionService;
            _hearingSystemFeatureService = hearingSystemFeatureService;
            _applicationLifecycle = applicationLifecycle;

            PhysicalActivityViewModel = physicalActivityViewModel;
            SocialActivityViewModel   = socialActivityViewModel;
            HearingActivityViewModel  = hearingActivityViewModel;
        }

        public override void Initialize()
        {
            _bleConnectionService.RegisterConnectionObserver(this);
            PhysicalActivityViewModel?.Initialize();
            SocialActivityViewModel?.Initialize();
            HearingActivityViewModel?.Initialize();

            _wellbeingDataService.NewDataReceived += WellbeingDataReceived;
            _applicationLifecycle.LifecycleStateChanged += OnLifecycleStateChanged;

            // .Result blocks the calling thread until the lookup task completes; a faulted task
            // surfaces here as an AggregateException.
            _ovdFeature = _hearingSystemFeatureService.GetHearingSystemFeature("OvdTrainingHearingSystemFeature").Result;
            _ovdFeature.StatusChanged += OnOvdFeatureStatusChanged;

            SetTabSelectionCommand = new Command(param =>
            {
                // The command parameter must be an NormeVanCategory; any other type makes this
                // cast throw.
                SelectedNormeVanCategory = (NormeVanCategory)param;
                _dataTrackingService.TrackEvent(new DataTrackingEvent("WellbeingNormeVan")
                {
                    { "NormeVanDashboardVisited", SelectedNormeVanCategory }
                });
                
                // Not awaited, so the command returns before the refresh finishes.
                _wellbeingDataService.RefreshData().ConfigureAwait(false);
            });
            // Applies the default category through the same path as a user tap: selection,
            // tracking event and refresh.
            SetTabSelectionCommand.Execute(SelectedNormeVanCategory);
        }

        private void OnLifecycleStateChanged(object sender, LifecycleState e)
        {
            // Only the switch to the active state triggers a refresh; every other lifecycle state
            // is ignored.
            if (e == LifecycleState.LifecycleAppActive)
            {
                _wellbeingDataService.RefreshData().ConfigureAwait(false);
            }
        }
        
        /// <summary>
        /// Detaches the lifecycle and data handlers attached in Initialize; the connection observer
        /// and the OVD status handler are not touched here.
        /// </summary>
        public void DeregisterEventHandlers()
        {
            _applicationLifecycle.LifecycleStateChanged -= OnLifecycleStateChanged;
            _wellbeingDataService.NewDataReceived -= WellbeingDataReceived;
        }

        /// <summary>
        /// Each notification updates all three dashboards; the social one also gets the OVD feature
        /// because its warning depends on both. For example, Disconnected tracks the Bluetooth
        /// warning event; Connected with the OVD feature not Active, or still null (null != Active
        /// is true), tracks the OVD warning event; Connected with an Active feature tracks nothing.
        /// </summary>
        public void ConnectionStateChanged(HearingSystemCommunicationState connectionState)
        {
            _bleConnectionStatus = connectionState;

            PhysicalActivityViewModel.UpdateErrorVisibility(connectionState);
            HearingActivityViewModel.UpdateErrorVisibility(connectionState);
            SocialActivityViewModel.UpdateErrorVisibility(connectionState, _ovdFeature);

            if (_bleConnectionStatus != HearingSystemCommunicationState.Connected)
            {
                _dataTrackingService.TrackEvent(new DataTrackingEvent("WellbeingNormeVan")
                {
                    { "NormeVanBluetoothWarningShown", "Main Activity" }
                });
            }
            else if (_ovdFeature?.Status != FeatureStatus.Active)
            {
                _dataTrackingService.TrackEvent(new DataTrackingEvent("WellbeingNormeVan")
                {
                    { "NormeVanOvdWarningShown", string.Empty }
                });
            }
        }

        /// <summary>
        /// The event args are ignored; the stored feature and last connection state are passed
        /// again, so the social dashboard re-evaluates with the current values.
        /// </summary>
        private void OnOvdFeatureStatusChanged(object sender, FeatureStatusChangedEventArgs args)
        {
            SocialActivityViewModel.UpdateErrorVisibility(_bleConnectionStatus, _ovdFeature);
        }

        /// <summary>
        /// The same data object goes to every dashboard, in physical, social, hearing order.
        /// </summary>
        private void WellbeingDataReceived(object sender, NewDataReceivedEventArgs e)
        {
            PhysicalActivityViewModel.Update(e.WellbeingData);
            SocialActivityViewModel.Update(e.WellbeingData);
            HearingActivityViewModel.Update(e.WellbeingData);
        }
    }
}
