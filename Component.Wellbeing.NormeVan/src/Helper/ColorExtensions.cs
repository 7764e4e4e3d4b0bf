/*
 * Converts a System.Drawing colour to a SkiaSharp colour, copying the red, green, blue and alpha
 * channels unchanged.
 */
using System.Drawing;
using SkiaSharp;

namespace Component.Wellbeing.NormeVan.Helper
{
    public static class ColorExtensions
    {
        public static SKColor ToSKColor(this Color color)
        {
            return new SKColor(color.R, color.G, color.B, color.A);
        }
    }
}
