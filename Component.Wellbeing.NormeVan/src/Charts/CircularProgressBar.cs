/*
 * Draws the first chart entry as a ring: a translucent background track, then a coloured arc whose
 * sweep grows with the entry's absolute value between MinValue and MaxValue and with
 * AnimationProgress. DrawContent derives the centre and radius from the canvas size and Margin. It
 * draws the track before the progress arc, so the arc paints on top. Both arcs share one start
 * angle, so they stay aligned.
 */
#region Using

using System;
using System.Linq;
using Microcharts;
using SkiaSharp;

#endregion

namespace Component.Wellbeing.NormeVan.Charts
{
    /// <summary>
    /// A chart representing values as a circular progress bar.
    /// </summary>
    public class CircularProgressBar : Chart
    {
        #region Properties

        /// <summary>
        /// Negative values mean unset: DrawContent then uses a stroke width of 10, and a radius
        /// derived from the canvas when Radius is negative.
        /// </summary>
        public float LineSize { get; set; } = -1;
        public byte LineAreaAlpha { get; set; } = 70;

        public float StartAngle { get; set; } = -90;
        public float Radius { get; set; } = -1;

        /// <summary>
        /// Minimum value on progress bar representation. 
        /// </summary>
        /// <value>The minimum value.</value>
        public float MinValue { get; set; } = 0;

        /// <summary>
        /// Maximum value on progress bar representation.
        /// </summary>
        /// <value>The max value.</value>
        public float MaxValue { get; set; } = 100;

        private float ValueRange => MaxValue - MinValue;

        #endregion

        #region Drawing: Progress Bar

        private void DrawProgressBarBackground(
            SKCanvas canvas,
            Entry entry,
            float radius,
            int cx,
            int cy,
            float strokeWidth)
        {
            using (var paint = new SKPaint
            {
                Style = SKPaintStyle.Stroke,
                StrokeWidth = strokeWidth,
                Color = BackgroundColor.WithAlpha(LineAreaAlpha),
                IsAntialias = true,
                StrokeCap = SKStrokeCap.Round
            })
            using (var path = new SKPath())
            {
                // A negative StartAngle draws a closed 360 degree track; otherwise the track
                // starts 15 degrees later and sweeps 330, leaving a 30 degree gap, e.g. StartAngle
                // 90 gives an arc from 105 to 435 degrees.
                var startAngle = StartAngle < 0 ? StartAngle : StartAngle + 15;
                var sweepAngle = StartAngle < 0 ? 360 : 330;
                path.AddArc(SKRect.Create(cx - radius, cy - radius, 2 * radius, 2 * radius), startAngle, sweepAngle);
                canvas.DrawPath(path, paint);
            }
        }

        private void DrawCurrentProgress(
            SKCanvas canvas,
            Entry entry,
            float radius,
            int cx,
            int cy,
            float strokeWidth)
        {
            using (var paint = new SKPaint
            {
                Style = SKPaintStyle.Stroke,
                StrokeWidth = strokeWidth,
                StrokeCap = SKStrokeCap.Round,
                Color = entry.Color,
                IsAntialias = true
            })
            using (var path = new SKPath())
            {
                // MaxValue maps to 330 degrees whatever StartAngle is: with MinValue 0, MaxValue
                // 100, value 50 (or -50, via Math.Abs) and full animation, the sweep is 330 * 50 /
                // 100 = 165 degrees.
                var currentAngle = AnimationProgress * 330f * (Math.Abs(entry.Value) - MinValue) / ValueRange;
                var startingAngle = StartAngle < 0 ? StartAngle : StartAngle + 15;

                Console.WriteLine("Entry Value:" + entry.Value + " AnimationPrgress:" + AnimationProgress + " SweepAngle:" + currentAngle);

                path.AddArc(SKRect.Create(cx - radius, cy - radius, 2 * radius, 2 * radius),
                    startingAngle, currentAngle);
                canvas.DrawPath(path, paint);
            }
        }

        #endregion

        #region Drawing

        public override void DrawContent(SKCanvas canvas, int width, int height)
        {
            // Null Entries draws nothing; a non-null but empty collection throws at ElementAt(0).
            if (Entries != null)
            {
                canvas.Clear(SKColors.Transparent);

                // Example: a 300 by 200 canvas with Margin 20 gives 160, so radius 80 around
                // centre (150, 100).
                var minDimension = Math.Min(width, height) - (2 * Margin);
                var radius = minDimension / 2f;

                int cx = width / 2;
                int cy = height / 2;

                var lineSize = LineSize < 0 ? 10 : LineSize;
                var finalRadius = Radius < 0 ? radius : Radius;

                //Draw only one chart.
                var entry = Entries.ElementAt(0);
                DrawProgressBarBackground(canvas, entry, finalRadius, cx, cy, lineSize);
                DrawCurrentProgress(canvas, entry, finalRadius, cx, cy, lineSize);
            }
        }

        #endregion
    }
}
