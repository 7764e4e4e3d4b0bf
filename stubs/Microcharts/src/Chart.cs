// Stand-in for Microcharts' Chart: the base of every chart; Draw fills the background and hands the
// canvas to the chart's own DrawContent.
using System.Collections.Generic;
using SkiaSharp;

namespace Microcharts
{
    public abstract class Chart
    {
        public IEnumerable<Entry> Entries { get; set; }

        public SKColor BackgroundColor { get; set; } = SKColors.White;

        /// <summary>The space kept free around and between the drawn items, in pixels.</summary>
        public float Margin { get; set; } = 20;

        public float LabelTextSize { get; set; } = 16;

        /// <summary>0 to 1; nothing animates here, so a chart is always drawn complete.</summary>
        public float AnimationProgress { get; set; } = 1;

        public void Draw(SKCanvas canvas, int width, int height)
        {
            canvas.Clear(BackgroundColor);
            DrawContent(canvas, width, height);
        }

        public abstract void DrawContent(SKCanvas canvas, int width, int height);
    }
}
