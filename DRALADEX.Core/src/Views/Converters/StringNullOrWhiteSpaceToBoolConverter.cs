using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Converters
{
    /// <summary>
    /// true for a null, empty or white-space text; Inverted gives true for a text.
    /// </summary>
    public class StringNullOrWhiteSpaceToBoolConverter : IValueConverter
    {
        public bool Inverted { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return string.IsNullOrWhiteSpace(value as string) != Inverted;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
