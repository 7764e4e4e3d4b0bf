/*
 * Fills the social activity history. For each period it works out one summary level,
 * SocialActivityLevel, and builds a chart of the level of each sub-period on a fixed 0 to 4 scale.
 * It does this by overriding three hooks of HistoryContentViewModel: PrepareActivityChart sets the
 * summary, DrawActivityChart builds the chart, and GenerateSingleEntry turns one record into one
 * chart entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component.Contracts;
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.NormeVan.Charts;
using Component.Wellbeing.NormeVan.Helper;
using Microcharts;
using SkiaSharp;

namespace Component.Wellbeing.NormeVan.ViewModel.SocialActivity
{
    /// <summary>
    /// Social activity history; the chart shows the social level (0 to 4) of each sub-period.
    /// </summary>
    public class SocialActivityHistoryContentViewModel : HistoryContentViewModel
    {
        /// <summary>
        /// Upper end of the chart's value axis; DrawActivityChart fixes the lower end at 0.
        /// </summary>
        private const int MaxSocialActivityLevel = 4;
        private readonly IDeviceInformationService _deviceInformationService;
        private readonly ILocalizationService _localizationService;
        private int _socialActivityLevel;

        public SocialActivityHistoryContentViewModel(IUiThreadService uiThreadService,
            IDeviceInformationService deviceInformationService,
            IBrandingService brandingService,
            ILocalizationService localizationService)
            : base(uiThreadService, localizationService, deviceInformationService, brandingService)
        {
            _deviceInformationService = deviceInformationService;
            _localizationService = localizationService;
        }

        /// <summary>
        /// Today's level for the day view; otherwise the rounded mean of the sub-periods that have
        /// a level.
        /// </summary>
        public int SocialActivityLevel
        {
            get => _socialActivityLevel;
            set => SetValue(ref _socialActivityLevel, value);
        }

        protected override void PrepareActivityChart(WellbeingData wellbeingData, HistoricPeriod historicPeriod)
        {
            // For ThreeTimesOfToday the summary is today's actual level, taken as it is rather
            // than averaged.
            if (historicPeriod == HistoricPeriod.ThreeTimesOfToday)
            {
                SocialActivityLevel = wellbeingData.ForActualPeriod(ActualPeriod.Today, Activity.Social).Level;
                return;
            }

            // A null result counts as no records. Levels of 0 are left out so they do not pull the
            // mean down: levels 0, 2 and 3 give (2 + 3) / 2 = 2.5.
            var levels = (wellbeingData.ForHistoricPeriod(historicPeriod, Activity.Social) ?? new List<ActivityRecord>())
                .Where(record => record.Level > 0)
                .Select(record => record.Level)
                .ToList();
            // AwayFromZero rounds 2.5 up to 3, where the default banker's rounding would give 2.
            // With no positive level the summary is 0.
            SocialActivityLevel = levels.Any() ? (int)Math.Round(levels.Average(), MidpointRounding.AwayFromZero) : 0;
        }

        protected override Chart DrawActivityChart()
        {
            // A new chart is built on each call, sized by screen density and the small-device
            // flag. MaxValue and MinValue fix the scale at 0..4, so charts of different periods
            // compare directly.
            return new WellbeingSocialActivityHistoryChart(MobileDeviceDensity, _deviceInformationService.IsSmallDevice(), _localizationService)
            {
                CurrentHistorySelection = CurrentHistorySelection,
                Colors = BrandColors,
                Entries = GenerateEntries(Activity.Social),
                BackgroundColor = SKColors.White,
                LabelOrientation = Orientation.Horizontal,
                MaxValue = MaxSocialActivityLevel,
                MinValue = 0,
                ValueLabelOrientation = Orientation.Horizontal,
            };
        }

        protected override Entry GenerateSingleEntry(ActivityRecord activityRecord, bool isHighlightedEntry, Activity activity)
        {
            // Bar height and value label both come from the record's level. The highlighted entry
            // gets black text; the others get the secondary text colour at alpha 180 of 255.
            return new Entry(activityRecord.Level)
            {
                TextColor = isHighlightedEntry ? SKColors.Black : BrandColors.SecondaryTextColor.ToSKColor().WithAlpha(180),
                ValueLabel = activityRecord.Level.ToString(),
                Label = GenerateXAxisLabelForHistoryEntry(activityRecord, CurrentHistorySelection),
                Color = BrandColors.PrimaryColor.ToSKColor()
            };
        }
    }
}
