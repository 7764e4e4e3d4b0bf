/*
 * Negates a bool binding value in both directions, so a two-way binding returns the original
 * value.
 */
using System;
using Xamarin.Forms;

namespace Component.Wellbeing.NormeVan.Forms.Converters
{
    public class InvertBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The unbox cast throws on null or on any non-bool value.
            return !(bool)value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return !(bool)value;
        }
    }
}
