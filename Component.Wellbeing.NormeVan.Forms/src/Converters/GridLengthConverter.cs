/*
 * Turns an integer binding value into a star-sized grid length, so bound numbers become
 * proportional row or column weights.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace Component.Wellbeing.NormeVan.Forms.Converters
{
    public class GridLengthConverter : IValueConverter
    {
        /// <inheritdoc />
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // With 3 and 1 bound to two columns, they get three quarters and one quarter of the
            // space; a non-int value fails the unbox cast.
            return new GridLength((int)value, GridUnitType.Star);
        }

        /// <inheritdoc />
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
