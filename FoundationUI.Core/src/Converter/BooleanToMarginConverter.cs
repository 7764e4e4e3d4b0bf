using System;
using System.Globalization;
using Xamarin.Forms;

namespace FoundationUI.Core.Converter
{
	/// <summary>
	/// Picks MarginIfTrue or MarginIfFalse. Both are a zero Thickness until set.
	/// </summary>
	public class BooleanToMarginConverter : IValueConverter
	{

        /// <summary>
        /// Gets or sets the margin if false.
        /// </summary>
        /// <value>The margin if false.</value>
		public Thickness MarginIfFalse { get; set; }

        /// <summary>
        /// Gets or sets the margin if true.
        /// </summary>
        /// <value>The margin if true.</value>
		public Thickness MarginIfTrue { get; set; }

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
		    // Null or non-bool input yields MarginIfFalse.
		    if (!(value is bool))
		    {
                return MarginIfFalse;
		    }

		    bool isTrue = (bool)value;
            return isTrue ? MarginIfTrue : MarginIfFalse;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value;
		}
	}
}
