/*
 * Picks one of two configured colors from a bound boolean, for one-way bindings only, since
 * ConvertBack throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.Converters
{
    /// <summary>
    /// ColorIfTrue for true, ColorIfFalse otherwise.
    /// </summary>
    public class BooleanToColorConverter : IValueConverter
    {
        public Color ColorIfTrue { get; set; }

        public Color ColorIfFalse { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only a boxed true gives ColorIfTrue; null, false or a non-bool value such as the
            // string "true" all give ColorIfFalse.
            return value is bool boolValue && boolValue ? ColorIfTrue : ColorIfFalse;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
