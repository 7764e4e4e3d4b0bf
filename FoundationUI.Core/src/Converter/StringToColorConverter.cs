using System;
using System.Globalization;
using Xamarin.Forms;

namespace FoundationUI.Core.Converter
{
    /// <summary>
    /// Turns a colour written as text ("#FA405A", "Red") into a Color; anything else gives default(Color).
    /// </summary>
    public class StringToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!(value is string text) || string.IsNullOrWhiteSpace(text))
            {
                return default(Color);
            }

            return (Color)new ColorTypeConverter().ConvertFromInvariantString(text);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
