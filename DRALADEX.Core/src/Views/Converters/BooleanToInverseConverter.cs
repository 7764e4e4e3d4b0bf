/*
 * Negates a bound boolean in both directions, so it also serves two-way bindings.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Converters
{
    /// <summary>
    /// true to false and false to true, both ways.
    /// </summary>
    public class BooleanToInverseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Anything but a boxed true, including null, yields true.
            return !(value is bool boolValue && boolValue);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !(value is bool boolValue && boolValue);
        }
    }
}
