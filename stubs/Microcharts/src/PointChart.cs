// Stand-in for Microcharts' PointChart: entries laid out left to right with their value on a y
// scale from MinValue to MaxValue, and the helpers derived charts use to measure and place labels.
using System;
using System.Linq;
using SkiaSharp;

namespace Microcharts
{
    public class PointChart : Chart
    {
        private float? _minValue;
        private float? _maxValue;

        public float PointSize { get; set; } = 14;

        public Orientation LabelOrientation { get; set; } = Orientation.Horizontal;

        public Orientation ValueLabelOrientation { get; set; } = Orientation.Horizontal;

        /// <summary>Unless set, the smallest entry value, and never above 0.</summary>
        public float MinValue
        {
            get => _minValue ?? Math.Min(0, Entries?.Select(e => e.Value).DefaultIfEmpty(0).Min() ?? 0);
            set => _minValue = value;
        }

        /// <summary>Unless set, the largest entry value, and never below 0.</summary>
        public float MaxValue
        {
            get => _maxValue ?? Math.Max(0, Entries?.Select(e => e.Value).DefaultIfEmpty(0).Max() ?? 0);
            set => _maxValue = value;
        }

        /// <summary>Draws each entry as a dot at its value, with its label below.</summary>
        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            var entries = Entries?.ToArray();
            if (entries == null || entries.Length == 0)
                return;

            var labels = entries.Select(e => e.Label).ToArray();
            var labelSizes = MeasureLabels(labels);
            var footerHeight = Margin + LabelTextSize;
            var itemSize = new SKSize((width - (entries.Length + 1) * Margin) / entries.Length, height - footerHeight - 2 * Margin);
            var origin = CalculateYOrigin(itemSize.Height, Margin);
            var range = MaxValue - MinValue;
            var points = entries.Select((e, i) => new SKPoint(
                Margin + itemSize.Width / 2 + i * (itemSize.Width + Margin),
                Margin + (range == 0 ? itemSize.Height : (MaxValue - e.Value) / range * itemSize.Height))).ToArray();

            using (var paint = new SKPaint { Style = SKPaintStyle.Fill, IsAntialias = true })
            {
                for (var i = 0; i < entries.Length; i++)
                {
                    paint.Color = entries[i].Color;
                    canvas.DrawCircle(points[i], PointSize / 2, paint);
                }
            }

            DrawLabels(canvas, labels, points.Select(p => new SKPoint(p.X, height - footerHeight)).ToArray(), labelSizes,
                entries.Select(e => e.TextColor).ToArray(), LabelOrientation, false, itemSize, height);
        }

        /// <summary>The bounds of each label drawn at <see cref="Chart.LabelTextSize"/>; empty for a missing label.</summary>
        protected SKRect[] MeasureLabels(string[] labels)
        {
            using (var paint = new SKPaint { TextSize = LabelTextSize, IsAntialias = true })
            {
                return labels.Select(label =>
                {
                    if (string.IsNullOrEmpty(label))
                        return SKRect.Empty;
                    var bounds = new SKRect();
                    paint.MeasureText(label, ref bounds);
                    return bounds;
                }).ToArray();
            }
        }

        /// <summary>The y of the zero line inside the item area that starts at <paramref name="headerHeight"/>.</summary>
        protected float CalculateYOrigin(float itemHeight, float headerHeight)
        {
            if (MaxValue <= 0)
                return headerHeight;
            if (MinValue >= 0)
                return headerHeight + itemHeight;
            return headerHeight + MaxValue / (MaxValue - MinValue) * itemHeight;
        }

        /// <summary>
        /// Draws each text centred on its point's x: below the point (or above it when
        /// <paramref name="isTop"/>), rotated a quarter turn when vertical, and kept inside the
        /// canvas height.
        /// </summary>
        protected void DrawLabels(SKCanvas canvas, string[] texts, SKPoint[] points, SKRect[] sizes, SKColor[] colors,
            Orientation orientation, bool isTop, SKSize itemSize, int height)
        {
            using (var paint = new SKPaint { TextSize = LabelTextSize, IsAntialias = true })
            {
                for (var i = 0; i < texts.Length && i < points.Length; i++)
                {
                    var text = texts[i];
                    if (string.IsNullOrEmpty(text))
                        continue;

                    paint.Color = colors[i];
                    var size = sizes[i];
                    var point = points[i];
                    canvas.Save();
                    if (orientation == Orientation.Vertical)
                    {
                        var y = isTop ? point.Y - size.Width : point.Y;
                        canvas.Translate(point.X + size.Height / 2, Math.Min(y, height - size.Width));
                        canvas.RotateDegrees(90);
                        canvas.DrawText(text, 0, 0, paint);
                    }
                    else
                    {
                        var y = isTop ? point.Y - size.Height : point.Y + size.Height;
                        canvas.DrawText(text, point.X - size.Width / 2 - size.Left, Math.Min(y, height), paint);
                    }

                    canvas.Restore();
                }
            }
        }
    }
}
