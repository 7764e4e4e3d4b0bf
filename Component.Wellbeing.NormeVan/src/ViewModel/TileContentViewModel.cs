/*
 * Base for a dashboard tile's content. It keeps the tile's activity type, computes a translated
 * header from that type on each read, and opens a shared info popup for the same activity through
 * a command. Setting ActivityType also raises a change notice for TileHeader, so bound header text
 * follows the type. Subclasses fill their values from wellbeing data in Update.
 */
using System.Windows.Input;
using Component.Contracts;
using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.NormeVan.ViewModel
{
    /// <summary>
    /// Content of a dashboard tile: its header, the info icon that opens the activity's info popup
    /// and the values that subclasses fill from the wellbeing data.
    /// </summary>
    public abstract class TileContentViewModel : ViewModelBase
    {
        private const string InfoPopupPath = "/wellbeing.normevan/popup";
        private readonly ILocalizationService _localizationService;
        private readonly IPopupNavigationService _popupNavigationService;
        private readonly InfoPopupViewModel _infoPopupViewModel;
        private Activity _activityType;

        protected TileContentViewModel(IUiThreadService uiThreadService,
            ILocalizationService localizationService,
            IPopupNavigationService popupNavigationService,
            InfoPopupViewModel infoPopupViewModel) : base(uiThreadService)
        {
            _localizationService = localizationService;
            _popupNavigationService = popupNavigationService;
            _infoPopupViewModel = infoPopupViewModel;
            // The current ActivityType is copied into the shared popup view model just before the
            // popup opens, so the popup shows the type at tap time rather than at construction.
            ActivityTileInfoIconCommand = new Command(async () =>
            {
                _infoPopupViewModel.ActivityType = ActivityType;
                await _popupNavigationService.ShowPopupAsync(InfoPopupPath, _infoPopupViewModel);
            });
        }

        public Activity ActivityType
        {
            get => _activityType;
            set
            {
                SetValue(ref _activityType, value);
                // TileHeader has no backing field, so bound views refresh it only through this
                // extra notice.
                OnPropertyChanged(nameof(TileHeader));
            }
        }

        /// <summary>
        /// Translated title of the tile, e.g. WellbeingNormeVan_Tile_Header_FastMovement.
        /// </summary>
        public string TileHeader => _localizationService.GetLocalizedString($"WellbeingNormeVan_Tile_Header_{ActivityType}");

        public ICommand ActivityTileInfoIconCommand { get; }

        public abstract void Update(WellbeingData wellbeingData);
    }
}
