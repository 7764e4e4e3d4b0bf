/*
 * Maps a bound boolean to one of two image source strings, for one-way bindings only, since
 * ConvertBack throws.
 */
using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Converters
{
    /// <summary>
    /// The selected image for true, the deselected one otherwise.
    /// </summary>
    public class BooleanToImageConverter : IValueConverter
    {
        public string ImageSourceSelected { get; set; }

        public string ImageSourceDeSelected { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null or any non-bool value counts as not selected and returns ImageSourceDeSelected;
            // an unset property yields a null source.
            return value is bool selected && selected ? ImageSourceSelected : ImageSourceDeSelected;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
