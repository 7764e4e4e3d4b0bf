/*
 * Converts between System.Drawing and MAUI colours for bindings by copying the four channels; a
 * value of any other type converts to null in both directions.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Component.Onboarding.MAUI.Converters
{
    /// <summary>
    /// Turns the System.Drawing colours of the onboarding view models into MAUI colours, and back.
    /// </summary>
    public class SystemColorToMauiColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The channels are passed as 0..255 integers; e.g. an R of 255 becomes a MAUI red of
            // 1.0.
            return value is System.Drawing.Color color ? Color.FromRgba(color.R, color.G, color.B, color.A) : null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is not Color color)
                return null;
            // ToRgba gives byte channels, which FromArgb takes in alpha-first order.
            color.ToRgba(out var r, out var g, out var b, out var a);
            return System.Drawing.Color.FromArgb(a, r, g, b);
        }
    }
}
