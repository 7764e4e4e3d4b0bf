/*
 * Maps the app's color palette onto the BrandColors that the components read. Each palette color
 * is converted from a MAUI color to a System.Drawing color. PrimaryVariantColor and
 * PrimaryBorderColor both take PrimaryContentColor.
 */
using Component.Contracts;
using DRALADEX.Core.Interfaces.Views.Utilities;

namespace DRALADEX.Core.Components.Contracts.Services
{
    /// <summary>
    /// Gives the components the app's brand colors, taken from the app's color palette.
    /// </summary>
    public class BrandingService : IBrandingService
    {
        private readonly IColors _colors;

        public BrandingService(IColors colors)
        {
            _colors = colors;
        }

        public BrandColors GetBrandColors()
        {
            return new BrandColors
            {
                PrimaryColor = ToDrawingColor(_colors.PrimaryAppColor),
                PrimaryVariantColor = ToDrawingColor(_colors.PrimaryContentColor),
                PrimaryTextColor = ToDrawingColor(_colors.PrimaryTextColor),
                SecondaryTextColor = ToDrawingColor(_colors.PrimaryContentTextColor),
                PrimaryIconColor = ToDrawingColor(_colors.ControlEventsColor),
                PrimaryBorderColor = ToDrawingColor(_colors.PrimaryContentColor),
                ControlBackgroundColor = ToDrawingColor(_colors.PrimaryBackgroundControlsColor)
            };
        }

        private static System.Drawing.Color ToDrawingColor(Microsoft.Maui.Graphics.Color color)
        {
            // MAUI color channels are fractions, so each is scaled by 255 and truncated by the int
            // cast. For example, 0.5 becomes 127 and 1.0 becomes 255.
            return System.Drawing.Color.FromArgb(
                (int)(color.Alpha * 255), (int)(color.Red * 255), (int)(color.Green * 255), (int)(color.Blue * 255));
        }
    }
}
