// Stand-in for the SkiaSharp.Views.Forms package: the colour conversion its callers use.
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
    public static class Extensions
    {
        /// <summary>
        /// The Xamarin.Forms colour (channels 0..1) as an SKColor (channels 0..255).
        /// </summary>
        public static SKColor ToSKColor(this Color color)
        {
            return new SKColor((byte)(color.R * 255), (byte)(color.G * 255), (byte)(color.B * 255), (byte)(color.A * 255));
        }
    }
}
