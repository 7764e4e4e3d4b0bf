using System;
using System.Globalization;
using Xamarin.Forms;

namespace FoundationUI.Core.Converter
{
    /// <summary>
    /// Passes the bound value through unchanged and shows <see cref="View"/> only while that value
    /// is not null, so a view bound to an optional view model disappears when there is none.
    /// </summary>
    public class NullToVisiblityConverter : IValueConverter
    {
        /// <summary>
        /// The view whose visibility follows the bound value.
        /// </summary>
        public VisualElement View { get; set; }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (View != null)
            {
                View.IsVisible = value != null;
            }

            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
