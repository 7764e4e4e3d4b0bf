/*
 * History view model for wearing time. Preparation fills HearingActivityValue with the total for
 * the selected period and MaxHour with the vertical axis ceiling. Drawing builds a hearing
 * activity history chart from Wearing entries with MinValue 0 and MaxValue MaxHour. Because
 * MaxHour is only set during preparation, a chart drawn before it uses a maximum of 0. Each
 * entry's bar height is the record's duration in hours.
 */
#region Using

using Component.Contracts;
using Component.Wellbeing.NormeVan.Charts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.Contracts.Models;
using Microcharts;
using SkiaSharp;
using System.Collections.Generic;
using System.Linq;

#endregion

namespace Component.Wellbeing.NormeVan.ViewModel.HearingActivity
{
    public class HearingActivityHistoryContentViewModel : HistoryContentViewModel
    {
        private readonly IDeviceInformationService _deviceInformationService;
        private readonly ILocalizationService _localizationService;

        #region Properties
        /// <summary>
        /// Shown until the first preparation replaces it.
        /// </summary>
        private string _hearingActivityValue = "00:00";
        /// <summary>
        /// Whole-hour top of the chart's vertical axis.
        /// </summary>
        private int _maxHour;

        public int MaxHour
        {
            get => _maxHour;
            set => SetValue(ref _maxHour, value);
        }

        public string HearingActivityValue
        {
            get => _hearingActivityValue;
            set => SetValue(ref _hearingActivityValue, value);
        }

        #endregion

        public HearingActivityHistoryContentViewModel(IUiThreadService uiThreadService,
            IDeviceInformationService deviceInformationService,
            IBrandingService brandingService,
            ILocalizationService localizationService)
            : base(uiThreadService, localizationService, deviceInformationService, brandingService)
        {
            _deviceInformationService = deviceInformationService;
            _localizationService = localizationService;
        }

        #region Class members: History chart

        //Display this value if no entries are available from backend.
        internal static readonly IDictionary<HistoricPeriod, int> DefaultMaxValuesPerHistoricPeriod = new Dictionary<HistoricPeriod, int>
        {
            { HistoricPeriod.ThreeTimesOfToday, 3 },
            { HistoricPeriod.LastSevenDays, 9 },
            { HistoricPeriod.LastFourWeeks, 63 },
            { HistoricPeriod.LastTwelveMonths, 252 },
        };

        /// <summary>
        /// The displayed total follows CurrentHistorySelection, while the axis maximum follows the
        /// historicPeriod argument.
        /// </summary>
        protected override void PrepareActivityChart(WellbeingData wellbeingData, HistoricPeriod historicPeriod)
        {
            var currentHistoryEntries = WellbeingHistoricData.ForHistoricPeriod(CurrentHistorySelection, Activity.Wearing);
            CalculateWearingTimeForGivenHistoricPeriod(currentHistoryEntries);
            SetSelectedHistoryChartMaxHour(historicPeriod);
        }

        protected override Chart DrawActivityChart()
        {
            var entries = GenerateEntries(Activity.Wearing);

            var chart = new WellbeingHearingActivityHistoryChart(MobileDeviceDensity, _deviceInformationService.IsSmallDevice(), _localizationService)
            {
                CurrentHistorySelection = CurrentHistorySelection,
                Colors = BrandColors,
                Entries = entries,
                BackgroundColor = SKColors.White,
                LabelOrientation = Orientation.Horizontal,
                MaxValue = MaxHour,
                MinValue = 0,
                ValueLabelOrientation = Orientation.Horizontal,
            };

            return chart;
        }

        protected override Entry GenerateSingleEntry(ActivityRecord activityRecord, bool isHighlightedEntry, Activity activity)
        {
            // The label uses whole TotalHours, not Hours, so days roll into hours: 2 h 5 min gives
            // "2:05 h" and 26 h 30 min gives "26:30 h".
            return new Entry((float)activityRecord.Duration.TotalHours)
            {
                TextColor = isHighlightedEntry ? SKColors.Black : BrandColors.SecondaryTextColor.ToSKColor().WithAlpha(180),
                ValueLabel = string.Join(" ", new List<string>
                {
                    $"{(int)activityRecord.Duration.TotalHours}:{activityRecord.Duration.Minutes:00}",
                    "h"
                }),
                Label = GenerateXAxisLabelForHistoryEntry(activityRecord, CurrentHistorySelection),
                Color = BrandColors.PrimaryColor.ToSKColor()
            };
        }

        private void CalculateWearingTimeForGivenHistoricPeriod(ICollection<ActivityRecord> currentHistoryEntries)
        {
            // For ThreeTimesOfToday the figure is today's actual wearing record; for the other
            // periods it is the sum of every record's milliseconds, which is 0 for an empty
            // collection.
            if (CurrentHistorySelection == HistoricPeriod.ThreeTimesOfToday)
            {
                var record = WellbeingHistoricData.ForActualPeriod(ActualPeriod.Today, Activity.Wearing);
                HearingActivityValue = CalculateDisplayedDuration(record.Duration.TotalMilliseconds, CurrentHistorySelection);
            }
            else
            {
                var accumulatedDuration = currentHistoryEntries.Sum(x => x.Duration.TotalMilliseconds);
                HearingActivityValue = CalculateDisplayedDuration(accumulatedDuration, CurrentHistorySelection);
            }
        }

        private void SetSelectedHistoryChartMaxHour(HistoricPeriod historicPeriod)
        {
            // Max throws on an empty sequence, so this needs at least one Wearing record for the
            // period. The indexer below needs a period from the defaults table.
            var durationMaxs = WellbeingHistoricData.ForHistoricPeriod(historicPeriod, Activity.Wearing).Select(e => e.Duration.TotalHours);
            double maxDurationValue = durationMaxs.Max();
            // The ceiling is the larger of the period default and the longest record, rounded up:
            // for LastSevenDays a 11.4 h maximum gives 12, while 5 h keeps the default 9.
            MaxHour = (int)System.Math.Ceiling(System.Math.Max(DefaultMaxValuesPerHistoricPeriod[historicPeriod], maxDurationValue));
        }

        #endregion
    }
}
