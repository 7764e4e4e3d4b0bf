using System;
using System.Globalization;
using Xamarin.Forms;

namespace Component.DigitalAssistant.Forms.Converters
{
    /// <summary>
    /// Turns true into false and back; a value that is not a bool stays as it is.
    /// </summary>
    public class BooleanToInverseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value is bool flag ? !flag : value;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value, targetType, parameter, culture);
    }
}
