/*
 * Inverts a boolean in both directions. A null or non-bool value makes the cast throw instead of
 * passing through.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace FoundationUI.Core.Converter
{
	public class NegateBooleanConverter : IValueConverter
	{
		public object Convert (object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(bool)value;
		}

		public object ConvertBack (object value, Type targetType, object parameter, CultureInfo culture)
		{
			return !(bool)value;
		}
	}
}
