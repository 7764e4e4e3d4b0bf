/*
 * Tile content for today's wearing time: Update formats today's duration and its signed difference
 * from yesterday as hh:mm strings.
 */
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.Contracts.Models;

namespace Component.Wellbeing.NormeVan.ViewModel.HearingActivity
{
    public class HearingActivityTileContentViewModel : TileContentViewModel
    {
        private string _comparedToYesterday;
        private string _dailyActivity;

        public string DailyActivity
        {
            // A null value reads as "00:00", stored directly in the field without SetValue.
            get => _dailyActivity ?? (_dailyActivity = "00:00");
            set => SetValue(ref _dailyActivity, value);
        }

        public string ComparedToYesterday
        {
            get => _comparedToYesterday ?? (_comparedToYesterday = "+00:00");
            set => SetValue(ref _comparedToYesterday, value);
        }

        public HearingActivityTileContentViewModel(IUiThreadService uiThreadService,
            ILocalizationService localizationService,
            IPopupNavigationService popupNavigationService,
            InfoPopupViewModel infoPopupViewModel)
            : base(uiThreadService, localizationService, popupNavigationService, infoPopupViewModel)
        {
            ActivityType = Activity.Wearing;
        }

        public override void Update(WellbeingData wellbeingData)
        {
            var todayActivityRecord = wellbeingData.ForActualPeriod(ActualPeriod.Today, ActivityType);
            // The hh specifier is the hours part without days, so 25 h 10 min shows as "01:10".
            DailyActivity = todayActivityRecord.Duration.ToString(@"hh\:mm");

            var yesterdayActivityRecord = wellbeingData.ForActualPeriod(ActualPeriod.Yesterday, ActivityType);
            // no need to to localization
            string formattedTimeSpan = todayActivityRecord.Duration.Subtract(yesterdayActivityRecord.Duration).ToString(@"hh\:mm");
            // The custom format prints no sign, so the sign is added here: today 1:30 and
            // yesterday 2:45 give -1:15, shown as "-01:15"; equal durations give "+00:00".
            ComparedToYesterday = (todayActivityRecord.Duration < yesterdayActivityRecord.Duration ? "-" : "+") + formattedTimeSpan;
        }
    }
}
