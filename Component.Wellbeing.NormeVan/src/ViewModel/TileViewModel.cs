using System;
using Component.Contracts;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.NormeVan.ViewModel.HearingActivity;
using Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity;
using Component.Wellbeing.NormeVan.ViewModel.SocialActivity;

namespace Component.Wellbeing.NormeVan.ViewModel
{
    /// <summary>
    /// One dashboard tile; Initialize picks the content view model of its activity from the
    /// component's container, so Startup.Configure must have run.
    /// </summary>
    public class TileViewModel : ViewModelBase
    {
        private Activity _activityType;
        private TileContentViewModel _tileContentViewModel;

        public TileViewModel(IUiThreadService uiThreadService) : base(uiThreadService)
        {
        }

        public Activity ActivityType
        {
            get => _activityType;
            set => SetValue(ref _activityType, value);
        }

        public TileContentViewModel TileContentViewModel
        {
            get => _tileContentViewModel;
            set => SetValue(ref _tileContentViewModel, value);
        }

        public void Initialize(Activity activity)
        {
            ActivityType = activity;
            Type contentType;
            switch (activity)
            {
                case Activity.ModerateMovement:
                    contentType = typeof(ModerateMovementTileContentViewModel);
                    break;
                case Activity.FastMovement:
                    contentType = typeof(FastMovementTileContentViewModel);
                    break;
                case Activity.Social:
                    contentType = typeof(SocialActivityTileContentViewModel);
                    break;
                case Activity.Wearing:
                    contentType = typeof(HearingActivityTileContentViewModel);
                    break;
                default:
                    throw new ArgumentOutOfRangeException(nameof(activity), activity, null);
            }

            TileContentViewModel = (TileContentViewModel)Startup.ServiceProvider.GetService(contentType);
        }

        public void Update(WellbeingData wellbeingData)
        {
            TileContentViewModel?.Update(wellbeingData);
        }
    }
}
