using System.Collections.Generic;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;

namespace Component.Wellbeing.NormeVan.ViewModel.SocialActivity
{
    /// <summary>
    /// Social activity dashboard; like the hearing dashboard it forwards initialisation and data to
    /// its tile, history and info banner, and it also needs own voice detection to be active.
    /// </summary>
    public class SocialActivityDashboardViewModel : ViewModelBase
    {
        private ErrorViewModel _errorViewModel;
        private InfoBannerViewModel _infoBannerViewModel;
        private TileViewModel _socialActivity;
        private HistoryViewModel _historyViewModel;
        private bool _tileVisibility = true;

        public SocialActivityDashboardViewModel(IUiThreadService uiThreadService,
            TileViewModel socialActivityTile,
            HistoryViewModel historyViewModel,
            ErrorViewModel errorViewModel,
            InfoBannerViewModel infoBannerViewModel) : base(uiThreadService)
        {
            SocialActivity = socialActivityTile;
            HistoryViewModel = historyViewModel;
            ErrorViewModel = errorViewModel;
            InfoBannerViewModel = infoBannerViewModel;
        }

        public TileViewModel SocialActivity
        {
            get => _socialActivity;
            set => SetValue(ref _socialActivity, value);
        }

        public HistoryViewModel HistoryViewModel
        {
            get => _historyViewModel;
            set => SetValue(ref _historyViewModel, value);
        }

        public ErrorViewModel ErrorViewModel
        {
            get => _errorViewModel;
            set => SetValue(ref _errorViewModel, value);
        }

        public InfoBannerViewModel InfoBannerViewModel
        {
            get => _infoBannerViewModel;
            set => SetValue(ref _infoBannerViewModel, value);
        }

        /// <summary>
        /// The tile is hidden while an error is shown in its place.
        /// </summary>
        public bool TileVisibility
        {
            get => _tileVisibility;
            set => SetValue(ref _tileVisibility, value);
        }

        public override void Initialize()
        {
            SocialActivity?.Initialize(Activity.Social);
            HistoryViewModel.Initialize(NormeVanCategory.SocialActivity);
            InfoBannerViewModel?.Initialize(NormeVanCategory.SocialActivity);
            Update(new WellbeingData(new List<ActualActivity>(), new List<HistoricActivity>()));
        }

        public void Update(WellbeingData wellbeingData)
        {
            SocialActivity?.Update(wellbeingData);
            HistoryViewModel?.Update(wellbeingData);
        }

        /// <summary>
        /// A missing connection shows the Bluetooth error; while connected, an own voice detection
        /// feature that is not active shows the OVD error.
        /// </summary>
        public void UpdateErrorVisibility(HearingSystemCommunicationState connectionState, IHearingSystemFeature ovdFeature)
        {
            if (connectionState != HearingSystemCommunicationState.Connected)
            {
                ErrorViewModel.Update(true, ErrorPopupType.BluetoothError);
            }
            else
            {
                ErrorViewModel.Update(ovdFeature?.Status != FeatureStatus.Active, ErrorPopupType.OvdError);
            }

            TileVisibility = !ErrorViewModel.ShowError;
        }
    }
}
