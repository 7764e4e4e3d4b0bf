/*
 * Uses the base chart's layout steps unchanged but paints the footer and axis first and the bars
 * last. With null entries only the axis is drawn, HeaderMinimumMargin above the bottom.
 */
using System.Linq;
using Component.Contracts;
using Component.Wellbeing.Contracts.Models;
using SkiaSharp;

namespace Component.Wellbeing.NormeVan.Charts
{
    public class WellbeingHearingActivityHistoryChart : WellbeingBaseChart
    {
        public WellbeingHearingActivityHistoryChart(double deviceDensity, bool isSmallDevice, ILocalizationService localizationService) : base(deviceDensity, isSmallDevice, localizationService) { }

        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            if (Entries is null)
            {
                DrawGraphInfo(canvas, width, height - HeaderMinimumMargin);
                return;
            }
            SetCurrentSelectedIntervalForDailyGraph();
            var labels = Entries.Select(x => x.Label).ToArray();
            var valueLabelSizes = MeasureLabels(labels);

            var footerHeight = CalculateFooterHeaderHeight(valueLabelSizes, LabelOrientation);

            var itemSize = CalculateItemSize(width, height, footerHeight, HeaderHeight);

            var origin = CalculateYOrigin(itemSize.Height, HeaderHeight);
            var points = CalculatePoints(itemSize, width, origin);

            DrawFooter(canvas, labels, valueLabelSizes, points, itemSize, height, footerHeight);
            DrawGraphInfo(canvas, width, origin);
            // Drawn last, so the bars cover the baseline and axis where they overlap.
            DrawBars(canvas, points, itemSize, origin);
        }
    }
}
