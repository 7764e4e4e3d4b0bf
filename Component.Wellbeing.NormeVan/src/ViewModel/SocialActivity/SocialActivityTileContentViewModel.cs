/*
 * The social activity tile shows today's social level as a number and as a progress bar with a
 * fixed maximum. The constructor ties the tile to the social activity and stores the progress bar,
 * and Update reads today's level and forwards it.
 */
using Component.Contracts;
using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.NormeVan.ViewModel.SocialActivity
{
    public class SocialActivityTileContentViewModel : TileContentViewModel
    {
        /// <summary>
        /// Upper bound handed to the progress bar; a level of 2 is shown as 2 of 4.
        /// </summary>
        private const int SocialActivityMaxProgressValue = 4;
        private int _level;
        private ProgressBarViewModel _progressBarViewModel;

        public int Level
        {
            get => _level;
            set => SetValue(ref _level, value);
        }

        public ProgressBarViewModel ProgressBarViewModel
        {
            get => _progressBarViewModel;
            set => SetValue(ref _progressBarViewModel, value);
        }

        public SocialActivityTileContentViewModel(IUiThreadService uiThreadService,
            ILocalizationService localizationService,
            IPopupNavigationService popupNavigationService,
            InfoPopupViewModel infoPopupViewModel,
            ProgressBarViewModel progressBarViewModel)
            : base(uiThreadService, localizationService, popupNavigationService, infoPopupViewModel)
        {
            ActivityType = Activity.Social;
            ProgressBarViewModel = progressBarViewModel;
        }

        public override void Update(WellbeingData wellbeingData)
        {
            Level = wellbeingData.ForActualPeriod(ActualPeriod.Today, Activity.Social).Level;
            // The progress bar is optional; when none was supplied, only Level changes.
            ProgressBarViewModel?.Update(Level, SocialActivityMaxProgressValue);
        }
    }
}
