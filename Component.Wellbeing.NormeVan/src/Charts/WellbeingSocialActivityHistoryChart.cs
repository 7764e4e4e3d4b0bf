/*
 * Draws single bars like the base chart but replaces the hour marks with four localized level
 * names spaced up the right-hand axis. The constructor widens the axis margin and changes the text
 * size after the base constructor runs, which shifts the slot width and the axis position. Because
 * DrawGraphInfo hides rather than overrides the base method, DrawContent is repeated here so that
 * its call binds to this version.
 */
using System.Linq;
using Component.Contracts;
using SkiaSharp;

namespace Component.Wellbeing.NormeVan.Charts
{
    public class WellbeingSocialActivityHistoryChart : WellbeingBaseChart
    {
        private readonly string[] _yAxisLegendText;

        public WellbeingSocialActivityHistoryChart(double deviceDensity, bool isSmallDevice, ILocalizationService localizationService) : base(deviceDensity, isSmallDevice, localizationService)
        {
            GraphInfoTextSize = isSmallDevice ? 14 : (float)(10 * deviceDensity);
            // Example: at density 2 the margin grows from 44 to 64 px; small devices get 45.
            YAxisMinimumMargin = isSmallDevice ? 45 : (float)(32 * deviceDensity);
            _yAxisLegendText = new string[]
            {
                GetLocalizedText("WellbeingNormeVan_Social_Low_Level"),
                GetLocalizedText("WellbeingNormeVan_Social_Medium_Level"),
                GetLocalizedText("WellbeingNormeVan_Social_High_Level"),
                GetLocalizedText("WellbeingNormeVan_Social_VeryHigh_Level")
            };
        }

        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            if (Entries != null)
            {
                SetCurrentSelectedIntervalForDailyGraph();
                var labels = Entries.Select(x => x.Label).ToArray();
                var valueLabelSizes = MeasureLabels(labels);

                var footerHeight = CalculateFooterHeaderHeight(valueLabelSizes, LabelOrientation);

                var itemSize = CalculateItemSize(width, height, footerHeight, HeaderHeight);

                var origin = CalculateYOrigin(itemSize.Height, HeaderHeight);
                var points = CalculatePoints(itemSize, width, origin);

                DrawBars(canvas, points, itemSize, origin);
                DrawFooter(canvas, labels, valueLabelSizes, points, itemSize, height, footerHeight);
                // Resolves to the hiding method below because the call is made from this class.
                DrawGraphInfo(canvas, width, origin);
            }
            else
            {
                DrawGraphInfo(canvas, width, height - HeaderMinimumMargin);
            }
        }

        protected new void DrawGraphInfo(SKCanvas canvas, int width, float origin)
        {
            using (var paint = new SKPaint
            {
                Style = SKPaintStyle.Fill
            })
            {
                paint.Color = ParseSKColor(Colors.SecondaryTextColor);
                paint.IsAntialias = true;

                var yAxisX = width - Margin - YAxisMinimumMargin;

                paint.StrokeWidth = GraphInfoStrokeWidth;
                paint.TextSize = GraphInfoTextSize;
                canvas.DrawLine(yAxisX, origin + YAxisCrossoverHeight, yAxisX, YAxisTextMargin, paint);
                canvas.DrawLine(0, origin, yAxisX, origin, paint);

                paint.Color = ParseSKColor(Colors.SecondaryTextColor);

                // Legends sit at quarter steps of the height between origin and header. Example:
                // origin 224 and header 24 give 174, 124, 74 and 24, the last at the top.
                var range = origin - HeaderHeight;
                for (var i = 0; i < _yAxisLegendText.Length; i++)
                {
                    var legendText = _yAxisLegendText[i];
                    // x is two text margins to the right of the axis line.
                    canvas.DrawMultiLineText(legendText, yAxisX + YAxisTextMargin * 2, origin - range * (i + 1) / 4f, paint, (float)(YAxisMinimumMargin * 0.4));
                }
            }
        }
    }
}
