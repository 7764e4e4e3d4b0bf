using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Converters
{
    /// <summary>
    /// A text shortened with an ellipsis ("Connecting...") as plain text ("Connecting") for the
    /// screen reader.
    /// </summary>
    public class EclipsedStringToPlaneStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as string)?.TrimEnd('.', '\u2026', ' ') ?? string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
