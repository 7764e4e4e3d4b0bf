// Stand-in for Microcharts' Entry: one value of a chart with its labels and colours.
using SkiaSharp;

namespace Microcharts
{
    public class Entry
    {
        public Entry(float value)
        {
            Value = value;
        }

        public float Value { get; }

        /// <summary>The caption under (or over) the value, e.g. an x-axis label.</summary>
        public string Label { get; set; }

        /// <summary>The value as text.</summary>
        public string ValueLabel { get; set; }

        public SKColor Color { get; set; } = SKColors.Black;

        public SKColor TextColor { get; set; } = SKColors.Gray;
    }
}
