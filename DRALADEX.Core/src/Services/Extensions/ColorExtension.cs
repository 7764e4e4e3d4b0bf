/*
 * Converts a System.Drawing color to a MAUI color, premultiplying red, green and blue by alpha
 * unless the color is fully opaque.
 */
using DrawingColor = System.Drawing.Color;
using MauiColor = Microsoft.Maui.Graphics.Color;
namespace DRALADEX.Core.Services.Extensions
{
    public static class ColorExtension
    {
        public static MauiColor ToMauiColor(this DrawingColor drawingColor)
        {
            int alpha = drawingColor.A;
            if (alpha == 255) 
                return MauiColor.FromRgba(drawingColor.R, drawingColor.G, drawingColor.B, drawingColor.A);

            // Example: red 200 with alpha 128 gives 200*128/255 = 100 after integer division.
            int r = (byte)(drawingColor.R * alpha / 255);
            int g = (byte)(drawingColor.G * alpha / 255);
            int b = (byte)(drawingColor.B * alpha / 255);
            return MauiColor.FromRgba(r, g, b, alpha);
        }
    }
}
