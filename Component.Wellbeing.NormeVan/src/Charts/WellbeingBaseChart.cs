/*
 * Draws a bar-style chart on top of Microcharts' PointChart. DrawContent measures the labels,
 * derives the footer height, the slot size for each bar, the y origin and one point per entry,
 * then paints the bars, the footer labels and a right-hand axis with hour marks. Sizes scale with
 * device density, except on small devices, which use fixed pixel values. For the
 * three-parts-of-today view it first marks the current part of the day, inserting zero-valued
 * placeholder entries when needed, so every later step sees the extended entry list. Derived
 * charts reuse these calculation and drawing steps in their own order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Component.Contracts;
using Component.Wellbeing.Contracts.Models;
using Microcharts;
using SkiaSharp;
using Color = System.Drawing.Color;

namespace Component.Wellbeing.NormeVan.Charts
{
    public class WellbeingBaseChart : PointChart
    {
        /// <summary>
        /// Morning, afternoon and evening labels, in the order of the day-part index 0 to 2 chosen
        /// from the current hour.
        /// </summary>
        private readonly string[] _labelForToday;

        protected readonly ILocalizationService LocalizationService;
        protected readonly float FooterMargin;
        protected readonly float GraphInfoStrokeWidth;
        protected readonly float HeaderHeight;
        protected readonly float HeaderMinimumMargin;
        protected readonly float MinBarHeight;
        protected readonly float YAxisCrossoverHeight;
        protected readonly float YAxisTextMargin;

        /// <summary>
        /// Starting x offset for the first bar centre; the constructor sets it to Margin, and it is
        /// read only when placing points.
        /// </summary>
        protected float HorizontalMargin;
        /// <summary>
        /// Width kept free to the right of the bars for the y-axis and its text; derived charts may
        /// widen it.
        /// </summary>
        protected float YAxisMinimumMargin;
        protected float ValueRange => MaxValue - MinValue;

        public float GraphInfoTextSize { get; set; }
        public byte BarAreaAlpha { get; set; } = 32;

        /// <summary>
        /// The brand's colours used for axis, labels and bars.
        /// </summary>
        public BrandColors Colors { get; set; }

        public WellbeingBaseChart(double deviceDensity, bool isSmallDevice, ILocalizationService localizationService)
        {
            LocalizationService = localizationService;

            // Example: density 2 gives a 44 px axis margin, while a small device always gets 24.
            YAxisMinimumMargin = isSmallDevice ? 24 : (float) (22 * deviceDensity);

            HeaderMinimumMargin = (float) (10 * deviceDensity);
            MinBarHeight = (float) (4 * deviceDensity);
            YAxisTextMargin = (float) (2 * deviceDensity);
            YAxisCrossoverHeight = (float) (20 * deviceDensity);
            GraphInfoStrokeWidth = (float) (1 * deviceDensity);

            HeaderHeight = (float) (12 * deviceDensity);
            FooterMargin = (float) (12 * deviceDensity);

            PointSize = 0;
            LabelTextSize = isSmallDevice ? 16 : (float) (12 * deviceDensity);
            Margin = isSmallDevice ? 15 : (float) (10 * deviceDensity);
            HorizontalMargin = Margin;

            GraphInfoTextSize = isSmallDevice ? 14 : (float) (11 * deviceDensity);
            _labelForToday = new []
            {
                GetLocalizedText("WellbeingNormeVan_HistoryChart_Period_Morning"),
                GetLocalizedText("WellbeingNormeVan_HistoryChart_Period_Afternoon"),
                GetLocalizedText("WellbeingNormeVan_HistoryChart_Period_Evening"),
            };
        }

        /// <summary>
        /// Copies all four channels, so the brand colour's alpha is kept.
        /// </summary>
        public SKColor ParseSKColor(Color color)
        {
            return new SKColor(color.R, color.G, color.B, color.A);
        }

        public HistoricPeriod CurrentHistorySelection { get; set; }

        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            // With no entries only the axis is drawn, its baseline placed HeaderMinimumMargin
            // above the bottom edge.
            if (Entries != null)
            {
                // Must run before the labels are read, since it can insert placeholder entries
                // that need their own labels and slots.
                SetCurrentSelectedIntervalForDailyGraph();
                var labels = Entries.Select(x => x.Label).ToArray();
                var valueLabelSizes = MeasureLabels(labels);

                var footerHeight = CalculateFooterHeaderHeight(valueLabelSizes, LabelOrientation);

                var itemSize = CalculateItemSize(width, height, footerHeight, HeaderHeight);

                var origin = CalculateYOrigin(itemSize.Height, HeaderHeight);
                var points = CalculatePoints(itemSize, width, origin);

                DrawBars(canvas, points, itemSize, origin);
                DrawFooter(canvas, labels, valueLabelSizes, points, itemSize, height, footerHeight);
                DrawGraphInfo(canvas, width, origin);
            }
            else
            {
                DrawGraphInfo(canvas, width, height - HeaderMinimumMargin);
            }
        }

        /// <summary>
        /// Acts only for ThreeTimesOfToday with at least two entries. The local hour picks the
        /// slot: before 12 is 0, 12 to 17 is 1, and 18 onward is 2. Example: at 14:30, slot 1 is
        /// highlighted.
        /// </summary>
        protected void SetCurrentSelectedIntervalForDailyGraph()
        {
            if (CurrentHistorySelection == HistoricPeriod.ThreeTimesOfToday && Entries.Count() > 1)
            {
                var now = DateTime.Now;
                if (now.Hour < 12)
                    HighlightXAxisIntervalForEntryAtIndex(0);
                else if (now.Hour >= 12 && now.Hour < 18)
                    HighlightXAxisIntervalForEntryAtIndex(1);
                else
                    HighlightXAxisIntervalForEntryAtIndex(2);
            }
        }

        /// <summary>
        /// Gives the entry at index black text. Example: with two entries and index 1, 2 - 1 &lt;=
        /// 1, so a placeholder is inserted at 1, and that placeholder is the entry turned black.
        /// </summary>
        private void HighlightXAxisIntervalForEntryAtIndex(int index)
        {
            int entryCount = Entries.Count();

            // When no entry follows index, placeholders are inserted up to index before
            // highlighting.
            if (entryCount - 1 <= index)
            {
                InsertDummyGraphEntryIfMissing(entryCount, index);
            }

            // Read again after any insertion, so index refers to the extended list.
            var currentEntry = Entries.ToList()[index];
            currentEntry.TextColor = SKColors.Black;
            Entries.ReplaceGraphEntry(index, currentEntry);
        }

        /// <summary>
        /// Each part of the day from the last entry's slot up to index is inserted before the last
        /// entry, valued 0, labelled with that part of the day and given the first entry's text
        /// color. index must be 0 to 2 to fit _labelForToday.
        /// </summary>
        private void InsertDummyGraphEntryIfMissing(int entryCount, int index)
        {
            // Its text colour is copied onto each placeholder; the caller's check for more than
            // one entry guarantees that it exists.
            var dummyEntry = Entries.ToList()[0];
            for (var i = entryCount - 1; i <= index; i++)
            {
                Entry entry = new Entry(0)
                {
                    TextColor = dummyEntry.TextColor,
                    Label = _labelForToday[i],
                };
                // Entries is reassigned on each pass, so the next insertion index counts the
                // placeholder just added. Example: two entries and index 2 insert at 1 and then at
                // 2.
                Entries = Entries.InsertGraphEntry(i, entry);
            }
        }

        /// <summary>
        /// Draws one bar per entry at points[i], so points must hold at least as many items as
        /// Entries.
        /// </summary>
        protected void DrawBars(SKCanvas canvas, SKPoint[] points, SKSize itemSize, float origin, bool isGroupedChart = false)
        {
            if (points.Length == 0)
            {
                return;
            }

            for (var i = 0; i < Entries.Count(); i++)
            {
                var entry = Entries.ElementAt(i);
                var value = entry.Value;
                var point = points[i];

                using (var paint = new SKPaint
                {
                    Style = SKPaintStyle.Fill
                })
                {
                    paint.Color = value == 0 ? ParseSKColor(Colors.PrimaryTextColor) : entry.Color;

                    paint.IsAntialias = true;

                    // The bar top is the higher of origin and point, so values below the origin
                    // still draw from the baseline downward.
                    var valueY = Math.Min(origin, point.Y);
                    // Bars no taller than MinBarHeight collapse to zero height. At density 2 the
                    // minimum is 8 px, so a 6 px bar disappears.
                    var barHeight = Math.Abs(origin - point.Y) > MinBarHeight
                        ? Math.Abs(origin - point.Y)
                        : 0f;

                    var roundRect = new SKRoundRect();
                    // Grouped bars fill the left half of the slot, from X - W/2 to X - 2, leaving
                    // the right half for a second series. Single bars are W/2 wide and centred on
                    // X. Radii of W/2 on the left, top and right with 0 at the bottom round only
                    // the top corners.
                    if (isGroupedChart)
                    {
                        roundRect.SetNinePatch(SKRect.Create(point.X - itemSize.Width / 2, valueY, itemSize.Width / 2 - 2, barHeight), itemSize.Width / 2, itemSize.Width / 2, itemSize.Width / 2, 0);
                    }
                    else 
                    {
                        roundRect.SetNinePatch(SKRect.Create(point.X - itemSize.Width / 4, valueY, itemSize.Width / 2, barHeight), itemSize.Width / 2, itemSize.Width / 2, itemSize.Width / 2, 0);
                    }

                    canvas.DrawRoundRect(roundRect, paint);
                }
            }
        }

        protected void DrawGraphInfo(SKCanvas canvas, int width, float origin)
        {
            using (var paint = new SKPaint
            {
                Style = SKPaintStyle.Fill
            })
            {
                paint.Color = ParseSKColor(Colors.SecondaryTextColor);

                paint.IsAntialias = true;

                // Example: width 400, Margin 20 and a 44 px axis margin put the axis at x 336. The
                // vertical line runs from YAxisCrossoverHeight below the origin up to
                // YAxisTextMargin.
                var yAxisX = width - Margin - YAxisMinimumMargin;

                paint.StrokeWidth = GraphInfoStrokeWidth;
                paint.TextSize = GraphInfoTextSize;
                canvas.DrawLine(yAxisX, origin + YAxisCrossoverHeight, yAxisX, YAxisTextMargin, paint);
                canvas.DrawLine(0, origin, yAxisX, origin, paint);

                paint.Color = ParseSKColor(Colors.SecondaryTextColor);

                // MaxValue is truncated, so 7.9 prints as 7h. The top mark sits at HeaderHeight
                // and 0h sits on the baseline.
                canvas.DrawText($"{(int) MaxValue}h", yAxisX + YAxisTextMargin, HeaderHeight, paint);
                canvas.DrawText($"0h", yAxisX + YAxisTextMargin, origin, paint);
            }
        }
        
        protected void DrawFooter(SKCanvas canvas, string[] labels, SKRect[] labelSizes, SKPoint[] points, SKSize itemSize, int height, float footerHeight)
        {
            // Each label goes under its bar's x, Margin below the top of the footer band.
            DrawLabels(canvas, labels,
                points.Select(p => new SKPoint(p.X, height - footerHeight + Margin)).ToArray(),
                labelSizes, Entries.Select(x => x.TextColor).ToArray(), LabelOrientation, false,
                itemSize, height);
        }

        /// <summary>
        /// Slot width splits what is left after one Margin per entry and the axis margin; height is
        /// what remains between header and footer. Example: width 400, three entries, Margin 20 and
        /// a 44 px axis margin give (400 - 60 - 44) / 3 ≈ 98.7.
        /// </summary>
        protected SKSize CalculateItemSize(int width, int height, float footerHeight, float headerHeight)
        {
            var entrieCount = Entries.Count();
            var itemWidth = (width - entrieCount * Margin - YAxisMinimumMargin) / entrieCount;
            var itemHeight = height - FooterMargin - footerHeight - headerHeight;
            return new SKSize(itemWidth, itemHeight);
        }

        protected SKPoint[] CalculatePoints(SKSize itemSize, int width, float origin)
        {
            var points = new List<SKPoint>();
            // horizontalSpace is the x of the last bar centre before shifting. Half of the
            // remaining width is added to every x to move the group right, except for
            // LastSevenDays, which stays at the left.
            var horizontalSpace = HorizontalMargin + itemSize.Width / 2 +
                                  (Entries.Count() - 1) * (itemSize.Width + Margin);
            var realContentSpace = width - horizontalSpace;
            if (CurrentHistorySelection == HistoricPeriod.LastSevenDays)
            {
                realContentSpace = 0;
            }

            for (var i = 0; i < Entries.Count(); i++)
            {
                var entry = Entries.ElementAt(i);
                var value = entry.Value;
                var x = realContentSpace / 2 + HorizontalMargin + itemSize.Width / 2 + i * (itemSize.Width + Margin);
                // y moves from the origin at AnimationProgress 0 to the value's position at 1,
                // where MaxValue lands at HeaderHeight and MinValue at HeaderHeight plus the item
                // height. Example: range 0 to 8, item height 200, header 24 and value 2 give 24 +
                // 6/8 × 200 = 174. MaxValue must differ from MinValue.
                var y = HeaderHeight + ((1 - AnimationProgress) * (origin - HeaderHeight) +
                        (MaxValue - value) / ValueRange * itemSize.Height * AnimationProgress);
                var point = new SKPoint(x, y);
                points.Add(point);
            }

            return points.ToArray();
        }

        protected float CalculateFooterHeaderHeight(SKRect[] valueLabelSizes, Orientation orientation)
        {
            // Always at least one FooterMargin; label space is added only when some entry has a
            // non-empty label.
            var height = FooterMargin;

            if (Entries.Any(e => !string.IsNullOrEmpty(e.Label)))
            {
                if (orientation == Orientation.Vertical)
                {
                    // Vertical labels are rotated, so their measured width becomes the height they
                    // need.
                    var labelTextHeight = valueLabelSizes.Max(x => x.Width);
                    if (labelTextHeight > 0)
                    {
                        height += labelTextHeight + FooterMargin;
                    }
                }
                else
                {
                    // Horizontal labels take one line of LabelTextSize. At density 2 the footer is
                    // 24 + 24 + 24 = 72.
                    height += LabelTextSize + FooterMargin;
                }
            }
            
            return height;
        }

        protected string GetLocalizedText(string key)
        {
            // A null key returns null without calling the localization service.
            return key is null ? null : LocalizationService.GetLocalizedString(key);
        }
    }
}
