/*
 * Hearing activity dashboard that holds five child view models, sets them up for the hearing
 * activity category and passes wellbeing data and connection state down to them. Initialize sets
 * up the tile, history, info banner and target settings children. It then pushes empty actual and
 * historic lists through Update so they start from empty data. Update fans data out to the tile,
 * history and target settings children; connection changes reach only the error child.
 */
#region Using

using System.Collections.Generic;
using Component.Contracts;
using Component.Contracts.Models;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.Contracts.Models;

#endregion

namespace Component.Wellbeing.NormeVan.ViewModel.HearingActivity
{
    public class HearingActivityDashboardViewModel : ViewModelBase
    {
        private ErrorViewModel _errorViewModel;
        private TargetSettingsViewModel _targetSettingsViewModel;

        private InfoBannerViewModel _infoBannerViewModel;
        private TileViewModel _hearingActivity;
        private HistoryViewModel _historyViewModel;

        public InfoBannerViewModel InfoBannerViewModel
        {
            get => _infoBannerViewModel;
            set => SetValue(ref _infoBannerViewModel, value);
        }

        public TileViewModel HearingActivity
        {
            get => _hearingActivity;
            set => SetValue(ref _hearingActivity, value);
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

        public TargetSettingsViewModel TargetSettingsViewModel
        {
            get => _targetSettingsViewModel;
            set => SetValue(ref _targetSettingsViewModel, value);
        }

        public HearingActivityDashboardViewModel(IUiThreadService uiThreadService,
            TileViewModel hearingActivityTile,
            HistoryViewModel historyViewModel,
            ErrorViewModel errorViewModel,
            InfoBannerViewModel infoBannerViewModel,
            TargetSettingsViewModel targetSettingsViewModel) : base(uiThreadService)
        {
            // These two are stored straight into their fields, bypassing the property setters and
            // SetValue used for the other three.
            _errorViewModel = errorViewModel;
            _targetSettingsViewModel = targetSettingsViewModel;

            HearingActivity = hearingActivityTile;
            HistoryViewModel = historyViewModel;
            InfoBannerViewModel = infoBannerViewModel;
        }

        public override void Initialize()
        {
            // The tile and info banner are null-checked, but history and target settings are
            // called directly, so those must be supplied.
            HearingActivity?.Initialize(Activity.Wearing);
            HistoryViewModel.Initialize(NormeVanCategory.HearingActivity);
            InfoBannerViewModel?.Initialize(NormeVanCategory.HearingActivity);
            TargetSettingsViewModel.Initialize(NormeVanCategory.HearingActivity);
            // Empty lists give the children a starting state before any real data arrives.
            Update(new WellbeingData(new List<ActualActivity>(), new List<HistoricActivity>()));
        }

        public void Update(WellbeingData wellbeingData)
        {
            HearingActivity?.Update(wellbeingData);
            HistoryViewModel?.Update(wellbeingData);
            TargetSettingsViewModel.Update(wellbeingData);
        }

        public void UpdateErrorVisibility(HearingSystemCommunicationState connectionState)
        {
            // Passes true for every state except Connected, always with the Bluetooth popup type.
            ErrorViewModel.Update(connectionState != HearingSystemCommunicationState.Connected, ErrorPopupType.BluetoothError);
        }
    }
}
