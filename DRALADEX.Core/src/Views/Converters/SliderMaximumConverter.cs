using System;
using System.Globalization;
using Xamarin.Forms;

namespace DRALADEX.Core.Views.Converters
{
    /// <summary>
    /// A slider's maximum from the view model: until the hearing aids' step count is read it is 0, which a slider (its maximum
    /// above its minimum 0) does not take; the slider then spans one step.
    /// </summary>
    public class SliderMaximumConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Math.Max(System.Convert.ToDouble(value ?? 0, culture), 1d);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
