/*
 * Pass-through converter for inspecting binding values. Both directions return the value
 * unchanged, and Convert first breaks into an attached debugger.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Xamarin.Forms;

namespace FoundationUI.Core.Converter
{
	public class DebugConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (Debugger.IsAttached)
			{
				Debugger.Break();
			}
			return value;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return value;
		}
	}
}
