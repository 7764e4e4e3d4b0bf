using System;
using System.Globalization;
using Xamarin.Forms;

namespace FoundationUI.Core.Converter
{
	public class BooleanToImageConverter : IValueConverter
	{
		/// <summary>
		/// Gets or sets the image source if false.
		/// </summary>
		/// <value>The image source if false.</value>
		public string ImageSourceIfFalse { get; set; }

		/// <summary>
		/// Gets or sets the image source if true.
		/// </summary>
		/// <value>The image source if true.</value>
		public string ImageSourceIfTrue { get; set; }
		
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// Null or any non-bool value yields ImageSourceIfFalse.
			return !(value is bool)
				? ImageSourceIfFalse
				: (bool)value == false ? ImageSourceIfFalse : ImageSourceIfTrue;
		}

		/// <summary>
		/// Passes the value through unchanged.
		/// </summary>
		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value;
		}
	}
}
