using System;
using System.Globalization;
using Xamarin.Forms;

namespace Component.DigitalAssistant.Forms.Converters
{
    /// <summary>
    /// True when the bound text has content, false for null or empty text.
    /// </summary>
    public class StringNullOrEmptyToBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !string.IsNullOrEmpty(value as string);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
