using System;
using System.Globalization;
using Microsoft.Maui.Controls;

namespace DRALADEX.Core.Views.Converters;

/// <summary>
/// Turns any value into text and text back into a System.Version for MAUI bindings.
/// </summary>
public class VersionToStringConverter : IValueConverter
{
    public object Convert(object? value, Type targetType, object? parameter, CultureInfo? culture)
    {
        // Null input yields an empty string rather than null.
        var result = string.Empty;

        if (value != null)
        {
            result = value.ToString();
        }

        return result;
    }

    public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo? culture)
    {
        // A null value becomes version 0.0.
        var result = new Version(0, 0);

        // Parsing goes through ToString, so "1.2.3" gives version 1.2.3, while a one-part "7"
        // fails and stays 0.0.
        if (value != null && Version.TryParse(value.ToString(), out var parsed))
        {
            // Text that is not in version form leaves version 0.0.
            result = parsed;
        }

        return result;
    }
}
