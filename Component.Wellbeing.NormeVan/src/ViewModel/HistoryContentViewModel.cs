/*
 * Shared base for the per-category history charts. It stores the historic data and selected
 * period, builds chart entries, and formats axis labels and durations. Subclasses decide how each
 * record becomes an entry and how the chart is drawn. HistoryViewModel calls Update, which stores
 * the data and period, runs PrepareActivityChart and then DrawActivityChart, and hands the chart
 * to the caller's callback. GenerateEntries reads the stored data and period, so it only works
 * once Update has set them.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Component.Contracts;
using Component.Wellbeing.NormeVan.Helper;
using Component.Wellbeing.Contracts.Models;
using Microcharts;
using SKColor = SkiaSharp.SKColor;

namespace Component.Wellbeing.NormeVan.ViewModel
{
    public abstract class HistoryContentViewModel : ViewModelBase
    {
        private readonly ILocalizationService _localizationService;

        private WellbeingData _wellbeingHistoricData;

        /// <summary>
        /// Set by Update before the abstract chart steps run; GenerateEntries and subclasses read
        /// it.
        /// </summary>
        protected HistoricPeriod CurrentHistorySelection;

        protected double MobileDeviceDensity;

        /// <summary>
        /// The brand's colours, read once when the view model is created.
        /// </summary>
        protected BrandColors BrandColors { get; }

        public WellbeingData WellbeingHistoricData
        {
            get => _wellbeingHistoricData;
            set => SetValue(ref _wellbeingHistoricData, value);
        }

        /// <summary>
        /// Set by Initialize; nothing in this class reads it.
        /// </summary>
        public NormeVanCategory ChartType { get; set; }

        protected HistoryContentViewModel(
            IUiThreadService uiThreadService,
            ILocalizationService localizationService,
            IDeviceInformationService deviceInformationService,
            IBrandingService brandingService) : base(uiThreadService)
        {
            _localizationService = localizationService;
            BrandColors = brandingService.GetBrandColors();
            // Small devices use a fixed density of 1 instead of the reported display density;
            // subclasses read the result.
            MobileDeviceDensity = deviceInformationService.IsSmallDevice()
                ? 1d
                : deviceInformationService.GetDeviceMainDisplayDensity();
        }

        public void Initialize(NormeVanCategory normeVanCategory)
        {
            ChartType = normeVanCategory;
        }

        protected abstract Entry GenerateSingleEntry(ActivityRecord activityRecord, bool isHighlightedEntry,
            Activity activity);

        protected abstract void PrepareActivityChart(WellbeingData wellbeingData, HistoricPeriod historicPeriod);

        protected abstract Chart DrawActivityChart();

        /// <summary>
        /// The label depends on the period. Today gets a time-of-day name, seven days gets the
        /// abbreviated weekday in the current culture, and four weeks gets a short date without
        /// year. Twelve months gets the first letter of the abbreviated month name. Any other
        /// period throws.
        /// </summary>
        protected string GenerateXAxisLabelForHistoryEntry(ActivityRecord activityRecord,
            HistoricPeriod historicPeriod)
        {
            switch (historicPeriod)
            {
                case HistoricPeriod.ThreeTimesOfToday:
                    return GenerateThreeTimesOfTodayLabel(activityRecord);
                case HistoricPeriod.LastSevenDays:
                    return activityRecord.PeriodStart.ToString("ddd");
                case HistoricPeriod.LastFourWeeks:
                    return GenerateCalendarWeekLabel(activityRecord);
                case HistoricPeriod.LastTwelveMonths:
                    // For example, a March record formats as "Mar" in an English culture and is
                    // labelled "M".
                    return activityRecord.PeriodStart.ToString("MMM").Substring(0, 1);
                default:
                    throw new ArgumentOutOfRangeException(nameof(historicPeriod), historicPeriod, null);
            }
        }

        private string GenerateThreeTimesOfTodayLabel(ActivityRecord activityRecord)
        {
            // Hours 0-11 count as morning, 12-17 as afternoon and 18-23 as evening, so a record
            // starting at 14:30 is labelled afternoon.
            if (activityRecord.PeriodStart.Hour < 12)
            {
                return _localizationService.GetLocalizedString("WellbeingNormeVan_HistoryChart_Period_Morning");
            }
            else if (activityRecord.PeriodStart.Hour >= 12 && activityRecord.PeriodStart.Hour < 18)
            {
                return _localizationService.GetLocalizedString("WellbeingNormeVan_HistoryChart_Period_Afternoon");
            }
            else
            {
                return _localizationService.GetLocalizedString("WellbeingNormeVan_HistoryChart_Period_Evening");
            }
        }

        private string GenerateCalendarWeekLabel(ActivityRecord currentHistoryEntry)
        {
            return currentHistoryEntry.PeriodStart.ToShortDateWithoutYear();
        }

        public void Update(WellbeingData wellbeingData, Action<Chart> setActivityChart,
            HistoricPeriod historicPeriodValue)
        {
            WellbeingHistoricData = wellbeingData;
            CurrentHistorySelection = historicPeriodValue;
            // Preparation runs before drawing, and both steps see the data and period stored just
            // above.
            PrepareActivityChart(WellbeingHistoricData, CurrentHistorySelection);
            setActivityChart(DrawActivityChart());
        }

        protected ObservableCollection<Entry> GenerateEntries(Activity activity)
        {
            // Records for the selected period and activity; the Last() call below re-reads this
            // sequence for each element.
            var currentHistoryEntries = WellbeingHistoricData.ForHistoricPeriod(CurrentHistorySelection, activity);

            // Only the record equal to the last one is highlighted, and none is when the period is
            // ThreeTimesOfToday. With no records the lambda never runs, so the result holds only
            // the trailing entry.
            var entriesList = new ObservableCollection<Entry>(currentHistoryEntries.Select(
                entry => GenerateSingleEntry(entry,
                    entry.Equals(currentHistoryEntries.Last()) && CurrentHistorySelection != HistoricPeriod.ThreeTimesOfToday,
                    activity)))
            {
                // The collection initializer appends this zero-valued entry after all generated
                // ones, coloured with the secondary text colour at alpha 180 of 255.
                new Entry(0f) {TextColor = BrandColors.SecondaryTextColor.ToSKColor().WithAlpha(180) }
            };

            return entriesList;
        }

        protected string CalculateDisplayedDuration(double milliseconds, HistoricPeriod historicPeriod)
        {
            switch (historicPeriod)
            {
                case HistoricPeriod.ThreeTimesOfToday:
                case HistoricPeriod.LastSevenDays:
                {
                    // For example, 5,400,000 ms is 1.5 hours and shows "1:30". 95,400,000 ms shows
                    // "26:30", because whole hours come from TotalHours rather than the
                    // day-wrapped hour component.
                    var timeParts = TimeSpan.FromMilliseconds(milliseconds);

                    return
                        $"{(int) timeParts.TotalHours}{timeParts:\\:mm}";
                }
                case HistoricPeriod.LastFourWeeks:
                case HistoricPeriod.LastTwelveMonths:
                {
                    // Rounds to whole hours with midpoints away from zero, so 9,000,000 ms is 2.5
                    // hours and shows "3h".
                    return Math.Round(TimeSpan.FromMilliseconds(milliseconds).TotalHours, 0,
                               MidpointRounding.AwayFromZero) +
                           "h";
                }
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
