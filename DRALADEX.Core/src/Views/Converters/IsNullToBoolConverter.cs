/*
 * Turns whether a bound value is null into a boolean, which Inverted flips; one-way only.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Converters
{
    /// <summary>
    /// true for null; Inverted gives true for a value.
    /// </summary>
    public class IsNullToBoolConverter : IValueConverter
    {
        public bool Inverted { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The != works as an exclusive or: null with Inverted false gives true, and null with
            // Inverted true gives false.
            return (value == null) != Inverted;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
