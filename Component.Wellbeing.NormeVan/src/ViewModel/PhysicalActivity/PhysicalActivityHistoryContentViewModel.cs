/*
 * History view model for physical activity that keeps moderate and fast movement apart.
 * Preparation formats a duration for each movement and for their sum, and sets MaxHour from the
 * longest single record of either. Drawing builds a physical activity history chart with moderate
 * entries as Entries and fast entries as FastMovementEntries. MaxHour is only set during
 * preparation, so drawing earlier uses 0. When WellbeingHistoricData is null, drawing returns a
 * chart with no entries and the axis falls back to the period default.
 */
#region Using

using System.Collections.Generic;
using System.Linq;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Charts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.Contracts.Models;
using Microcharts;
using SkiaSharp;

#endregion

namespace Component.Wellbeing.NormeVan.ViewModel.PhysicalActivity
{
    public class PhysicalActivityHistoryContentViewModel : HistoryContentViewModel
    {
        private readonly IDeviceInformationService _deviceInformationService;
        private readonly ILocalizationService _localizationService;

        /// <summary>
        /// The three duration strings stay null until the first preparation.
        /// </summary>
        private string _fastMovementDuration;
        /// <summary>
        /// Whole-hour top of the chart's vertical axis.
        /// </summary>
        private int _maxHour;
        private string _moderateMovementDuration;
        private string _overallDurationLabel;

        public int MaxHour
        {
            get => _maxHour;
            set => SetValue(ref _maxHour, value);
        }

        public string FastMovementDuration
        {
            get => _fastMovementDuration;
            set => SetValue(ref _fastMovementDuration, value);
        }

        public string ModerateMovementDuration
        {
            get => _moderateMovementDuration;
            set => SetValue(ref _moderateMovementDuration, value);
        }

        public string OverallDurationLabel
        {
            get => _overallDurationLabel;
            set => SetValue(ref _overallDurationLabel, value);
        }

        public PhysicalActivityHistoryContentViewModel(
            IUiThreadService uiThreadService,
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
            { HistoricPeriod.ThreeTimesOfToday, 2 },
            { HistoricPeriod.LastSevenDays, 9 },
            { HistoricPeriod.LastFourWeeks, 63 },
            { HistoricPeriod.LastTwelveMonths, 252 },
        };

        /// <summary>
        /// Period records for the totals come from the wellbeingData argument, while today's
        /// records and the axis maximum come from WellbeingHistoricData. The totals follow
        /// CurrentHistorySelection and the maximum follows the historicPeriod argument.
        /// </summary>
        protected override void PrepareActivityChart(WellbeingData wellbeingData, HistoricPeriod historicPeriod)
        {
            var currentModerateMovementHistoryEntries = wellbeingData.ForHistoricPeriod(CurrentHistorySelection, Activity.ModerateMovement);
            var currentFastMovementHistoryEntries = wellbeingData.ForHistoricPeriod(CurrentHistorySelection, Activity.FastMovement);
            CalculateMovementDurationForGivenHistoricPeriod(currentModerateMovementHistoryEntries, currentFastMovementHistoryEntries);
            SetSelectedHistoryChartMaxHour(historicPeriod);
        }

        protected override Chart DrawActivityChart()
        {
            // Without historic data the chart gets none of the entries, colours or range set
            // below.
            if (WellbeingHistoricData == null)
            {
                return new WellbeingPhysicalActivityHistoryChart(MobileDeviceDensity, _deviceInformationService.IsSmallDevice(), _localizationService);
            }

            var moderateMovementEntries = GenerateEntries(Activity.ModerateMovement);
            var fastMovementEntries = GenerateEntries(Activity.FastMovement);

            // Both series are given one range, 0 to MaxHour.
            var chart = new WellbeingPhysicalActivityHistoryChart(MobileDeviceDensity, _deviceInformationService.IsSmallDevice(), _localizationService)
            {
                CurrentHistorySelection = CurrentHistorySelection,
                Colors = BrandColors,
                Entries = moderateMovementEntries,
                FastMovementEntries = fastMovementEntries,
                BackgroundColor = SKColors.White,
                LabelOrientation = Orientation.Horizontal,
                MaxValue = MaxHour,
                MinValue = 0,
                ValueLabelOrientation = Orientation.Horizontal
            };

            return chart;
        }

        protected override Entry GenerateSingleEntry(ActivityRecord activityRecord, bool isHighlightedEntry, Activity activity)
        {
            // Labels use whole TotalHours, e.g. 1 h 45 min gives "1:45 h"; ModerateMovement bars
            // use the primary colour and every other activity the primary variant colour.
            return new Entry((float)activityRecord.Duration.TotalHours)
            {
                TextColor = isHighlightedEntry ? SKColors.Black : BrandColors.SecondaryTextColor.ToSKColor().WithAlpha(180),
                ValueLabel = string.Join(" ", new List<string>
                {
                    $"{(int)activityRecord.Duration.TotalHours}:{activityRecord.Duration.Minutes:00}",
                    "h"
                }),
                Label = GenerateXAxisLabelForHistoryEntry(activityRecord, CurrentHistorySelection),
                Color = activity == Activity.ModerateMovement ? BrandColors.PrimaryColor.ToSKColor() : BrandColors.PrimaryVariantColor.ToSKColor()
            };
        }

        private void CalculateMovementDurationForGivenHistoricPeriod(ICollection<ActivityRecord> moderateMovementHistoricRecords, ICollection<ActivityRecord> fastMovementHistoricRecords)
        {
            // For ThreeTimesOfToday each figure is today's actual record, and the overall figure
            // adds the raw milliseconds before formatting: 40 min (2,400,000 ms) plus 25 min
            // (1,500,000 ms) passes 3,900,000 ms.
            if (CurrentHistorySelection == HistoricPeriod.ThreeTimesOfToday)
            {
                var moderateMovementRecord = WellbeingHistoricData.ForActualPeriod(ActualPeriod.Today, Activity.ModerateMovement);
                ModerateMovementDuration = CalculateDisplayedDuration(moderateMovementRecord.Duration.TotalMilliseconds, CurrentHistorySelection);

                var fastMovementRecord = WellbeingHistoricData.ForActualPeriod(ActualPeriod.Today, Activity.FastMovement);
                FastMovementDuration = CalculateDisplayedDuration(fastMovementRecord.Duration.TotalMilliseconds, CurrentHistorySelection);

                var totalOerallDuration = moderateMovementRecord.Duration.TotalMilliseconds + fastMovementRecord.Duration.TotalMilliseconds;
                OverallDurationLabel = CalculateDisplayedDuration(totalOerallDuration, CurrentHistorySelection);
            }
            else
            {
                // Other periods sum every record's milliseconds per movement; an empty collection
                // sums to 0.
                var moderateMovementAccumulatedDuration = moderateMovementHistoricRecords.Sum(x => x.Duration.TotalMilliseconds);
                var fastMovementAccumulatedDuration = fastMovementHistoricRecords.Sum(x => x.Duration.TotalMilliseconds);

                ModerateMovementDuration = CalculateDisplayedDuration(moderateMovementAccumulatedDuration, CurrentHistorySelection);
                FastMovementDuration = CalculateDisplayedDuration(fastMovementAccumulatedDuration, CurrentHistorySelection);

                var totalOerallDuration = moderateMovementAccumulatedDuration + fastMovementAccumulatedDuration;
                OverallDurationLabel = CalculateDisplayedDuration(totalOerallDuration, CurrentHistorySelection);
            }
        }

        private void SetSelectedHistoryChartMaxHour(HistoricPeriod historicPeriod)
        {
            // Despite its name, this holds the longest single record across both movements, or 0
            // without historic data.
            double fastMovementHourDurationMax = GetMaxDurationAmongMovements(historicPeriod);
            // Rounds up the larger of the period default and that maximum: LastFourWeeks with 70.2
            // h gives 71, with no data gives 63. The indexer throws KeyNotFoundException for a
            // period outside the four defaults.
            MaxHour = (int)System.Math.Ceiling(System.Math.Max(DefaultMaxValuesPerHistoricPeriod[historicPeriod], fastMovementHourDurationMax));
        }

        private double GetMaxDurationAmongMovements(HistoricPeriod historicPeriod)
        {
            if (WellbeingHistoricData == null)
            {
                // Returning 0 lets the period default decide the axis when there is no historic
                // data.
                return 0;
            }

            var currentModerateMovementHistoryEntries = WellbeingHistoricData.ForHistoricPeriod(historicPeriod, Activity.ModerateMovement);
            var currentFastMovementHistoryEntries = WellbeingHistoricData.ForHistoricPeriod(historicPeriod, Activity.FastMovement);

            // DefaultIfEmpty gives Max one record to read when a movement has none, so an empty
            // list does not throw. Each list is maximised on its own, so a moderate and a fast
            // record for the same slot are not added together.
            double maxDurationValue = System.Math.Max(currentModerateMovementHistoryEntries.DefaultIfEmpty(new ActivityRecord()).Max(e => e.Duration.TotalHours),
                                                currentFastMovementHistoryEntries.DefaultIfEmpty(new ActivityRecord()).Max(e => e.Duration.TotalHours));
            return maxDurationValue;
        }

        #endregion
    }
}
