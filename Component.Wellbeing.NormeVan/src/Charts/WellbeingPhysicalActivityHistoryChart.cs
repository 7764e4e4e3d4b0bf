/*
 * Draws two bars per slot: the main Entries in the left half and FastMovementEntries, in the
 * brand's variant colour, in the right half. Each draw computes points for both series and stores
 * the second set in a field that DrawGroupedBars then reads, so that calculation must come first.
 * FastMovementEntries is read whenever Entries is set, so it must be assigned by then, since
 * Enumerable.Count throws on null. Both series share the same slot width, origin and animation
 * progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component.Contracts;
using Component.Wellbeing.Contracts.Models;
using Microcharts;
using SkiaSharp;

namespace Component.Wellbeing.NormeVan.Charts
{
    public class WellbeingPhysicalActivityHistoryChart : WellbeingBaseChart
    {
        /// <summary>
        /// Recomputed on every draw; item i belongs to FastMovementEntries item i.
        /// </summary>
        private SKPoint[] _fastMovementEntryPoints;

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
                // Must come before DrawGroupedBars, which indexes this array.
                _fastMovementEntryPoints = CalculateFastMovementEntryPoints(itemSize, width, origin);

                DrawGroupedBars(canvas, points, itemSize, origin);
                DrawFooter(canvas, labels, valueLabelSizes, points, itemSize, height, footerHeight);
                DrawGraphInfo(canvas, width, origin);
            }
            else
            {
                DrawGraphInfo(canvas, width, height - HeaderMinimumMargin);
            }
        }

        protected void DrawGroupedBars(SKCanvas canvas, SKPoint[] points, SKSize itemSize, float origin)
        {
            if (points.Length == 0)
            {
                return;
            }

            // Main bars occupy X - W/2 to X - 2 of each slot.
            DrawBars(canvas, points, itemSize, origin, true);

            // Draw the Fast Movement
            for (var i = 0; i < FastMovementEntries.Count(); i++)
            {
                var entry = FastMovementEntries.ElementAt(i);
                var value = entry.Value;
                var point = _fastMovementEntryPoints[i];

                var valueY = Math.Min(origin, point.Y);
                var barHeight = Math.Abs(origin - point.Y) > MinBarHeight
                    ? Math.Abs(origin - point.Y)
                    : 0f;

                var roundRect = new SKRoundRect();
                // The fast bar spans X + 2 to X + W/2, leaving a 4 px gap to the main bar.
                // Example: W 100 and X 150 give 100 to 148 and 152 to 200.
                roundRect.SetNinePatch(SKRect.Create(point.X + 2, valueY, itemSize.Width / 2 - 2, barHeight),
                    itemSize.Width / 2, itemSize.Width / 2, itemSize.Width / 2, 0);

                using (var paint = new SKPaint
                {
                    Style = SKPaintStyle.Fill
                })
                {
                    // Zero values use the primary text colour, as the main bars do.
                    paint.Color = value == 0
                        ? ParseSKColor(Colors.PrimaryTextColor)
                        : ParseSKColor(Colors.PrimaryVariantColor);

                    paint.IsAntialias = true;

                    canvas.DrawRoundRect(roundRect, paint);
                }
            }
        }

        private SKPoint[] CalculateFastMovementEntryPoints(SKSize itemSize, int width, float origin)
        {
            var points = new List<SKPoint>();
            // The span is counted from Entries, not FastMovementEntries, so the shift matches the
            // main bars. With HorizontalMargin equal to Margin, as the base constructor sets it,
            // each x equals the main bar centre at the same index.
            var horizontalSpace = Margin + itemSize.Width / 2 +
                                  (Entries.Count() - 1) * (itemSize.Width + Margin);
            var realContentSpace = width - horizontalSpace;
            if (CurrentHistorySelection == HistoricPeriod.LastSevenDays)
            {
                realContentSpace = 0;
            }

            for (var i = 0; i < FastMovementEntries.Count(); i++)
            {
                var entry = FastMovementEntries.ElementAt(i);
                var value = entry.Value;
                var x = realContentSpace / 2 + HorizontalMargin + itemSize.Width / 2 + i * (itemSize.Width + Margin);
                // Same animated y as the base points, so both bars rise together.
                var y = HeaderHeight + ((1 - AnimationProgress) * (origin - HeaderHeight) +
                                        (MaxValue - value) / (MaxValue - MinValue) * itemSize.Height *
                                        AnimationProgress);
                var point = new SKPoint(x, y);
                points.Add(point);
            }

            return points.ToArray();
        }

        public WellbeingPhysicalActivityHistoryChart(double deviceDensity, bool isSmallDevice, ILocalizationService localizationService) : base(deviceDensity, isSmallDevice, localizationService) { }

        public IEnumerable<Entry> FastMovementEntries { get; set; }
    }
}
