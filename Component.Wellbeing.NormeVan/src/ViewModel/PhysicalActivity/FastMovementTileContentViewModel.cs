/*
 * Two tile view models turn the day's movement data into display strings: the time spent today and
 * a signed difference from yesterday. The two classes are identical except for the activity they
 * read, fast or moderate movement. Each sets ActivityType in its constructor and recomputes both
 * strings whenever Update receives fresh WellbeingData. Both properties are written through the
 * base SetValue.
 */
using Component.Contracts;
using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity
{
    public class FastMovementTileContentViewModel : TileContentViewModel
    {
        private string _comparedToYesterday;
        private string _dailyActivity;

        public string DailyActivity
        {
            // Until the first Update, the getter returns and caches a zero placeholder; the
            // backing field is assigned directly, not through SetValue.
            get => _dailyActivity ?? (_dailyActivity = "00:00");
            set => SetValue(ref _dailyActivity, value);
        }

        public string ComparedToYesterday
        {
            get => _comparedToYesterday ?? (_comparedToYesterday = "+00:00");
            set => SetValue(ref _comparedToYesterday, value);
        }

        public FastMovementTileContentViewModel(IUiThreadService uiThreadService,
            ILocalizationService localizationService,
            IPopupNavigationService popupNavigationService,
            InfoPopupViewModel infoPopupViewModel)
            : base(uiThreadService, localizationService, popupNavigationService, infoPopupViewModel)
        {
            ActivityType = Activity.FastMovement;
        }

        public override void Update(WellbeingData wellbeingData)
        {
            var actualActivity = wellbeingData.ForActualPeriod(ActualPeriod.Today, Activity.FastMovement);
            // The custom format keeps only the Hours and Minutes components, so whole days in the
            // duration are not shown.
            DailyActivity = actualActivity.Duration.ToString("hh\\:mm");
            var actualActivityYesterday = wellbeingData.ForActualPeriod(ActualPeriod.Yesterday, Activity.FastMovement);
            // The custom TimeSpan format writes no minus sign, so a negative difference formats
            // like its absolute value: 01:30 today minus 02:15 yesterday is -45 minutes and
            // formats as 00:45.
            var activityDifferenceFormatted = actualActivity.Duration.Subtract(actualActivityYesterday.Duration).ToString("hh\\:mm");
            // The sign is added by hand: in the example above, today is shorter, giving -00:45;
            // equal durations give +00:00.
            ComparedToYesterday = (actualActivity.Duration < actualActivityYesterday.Duration ? "-" : "+") + activityDifferenceFormatted;
        }
    }

    public class ModerateMovementTileContentViewModel : TileContentViewModel
    {
        private string _comparedToYesterday;
        private string _dailyActivity;

        public string DailyActivity
        {
            get => _dailyActivity ?? (_dailyActivity = "00:00");
            set => SetValue(ref _dailyActivity, value);
        }

        public string ComparedToYesterday
        {
            get => _comparedToYesterday ?? (_comparedToYesterday = "+00:00");
            set => SetValue(ref _comparedToYesterday, value);
        }

        public ModerateMovementTileContentViewModel(IUiThreadService uiThreadService,
            ILocalizationService localizationService,
            IPopupNavigationService popupNavigationService,
            InfoPopupViewModel infoPopupViewModel)
            : base(uiThreadService, localizationService, popupNavigationService, infoPopupViewModel)
        {
            ActivityType = Activity.ModerateMovement;
        }

        public override void Update(WellbeingData wellbeingData)
        {
            var actualActivity = wellbeingData.ForActualPeriod(ActualPeriod.Today, Activity.ModerateMovement);
            // Same computation as the fast movement tile, reading moderate movement instead; the
            // notes there on dropped days and the missing minus sign apply here too.
            DailyActivity = actualActivity.Duration.ToString("hh\\:mm");
            var actualActivityYesterday = wellbeingData.ForActualPeriod(ActualPeriod.Yesterday, Activity.ModerateMovement);
            var activityDifferenceFormatted = actualActivity.Duration.Subtract(actualActivityYesterday.Duration).ToString("hh\\:mm");
            // A shorter day than yesterday gets "-", anything else "+", because the formatted
            // difference carries no sign of its own.
            ComparedToYesterday = (actualActivity.Duration < actualActivityYesterday.Duration ? "-" : "+") + activityDifferenceFormatted;
        }
    }
}
