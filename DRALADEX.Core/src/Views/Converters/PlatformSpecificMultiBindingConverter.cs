/*
 * Joins the bound values into one space-separated string, keeping only the first N values, where
 * the converter parameter "android;ios" sets N for each platform and other platforms keep every
 * value. Nulls and empty strings are dropped after the count is applied, so they still use up the
 * limit.
 */
using System;
using System.Globalization;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Devices;

namespace DRALADEX.Core.Views.Converters;

public class PlatformSpecificMultiBindingConverter : IMultiValueConverter
{
    public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
    {
        // Null or empty input gives an empty string, not null.
        if (values == null || values.Length == 0)
        {
            return string.Empty;
        }

        var currentPlatform = DeviceInfo.Platform;

        var (androidLimit, iosLimit) = ParsePlatformLimits(parameter);

        if (currentPlatform == DevicePlatform.Android)
        {
            return ConcatenateValues(values, androidLimit);
        }
        else if (currentPlatform == DevicePlatform.iOS)
        {
            return ConcatenateValues(values, iosLimit);
        }
        else
        {
            // For other platforms, use all values
            return ConcatenateValues(values, values.Length);
        }
    }

    private (int android, int iOS) ParsePlatformLimits(object parameter)
    {
        string[] limits = parameter?.ToString()?.Split(';') ?? Array.Empty<string>();

        // A missing or non-numeric part falls back to int.MaxValue, which means no limit. For
        // example, "2" gives Android 2 and leaves iOS unlimited.
        int android = limits.Length > 0 && int.TryParse(limits[0], out int androidLimit) ? androidLimit : int.MaxValue;
        int iOS = limits.Length > 1 && int.TryParse(limits[1], out int iosLimit) ? iosLimit : int.MaxValue;

        return (android, iOS);
    }

    private string ConcatenateValues(object[] values, int limit)
    {
        // For example, the values ["A", null, "B"] with a limit of 2 give "A", because the null is
        // one of the two values taken.
        return string.Join(" ", values.Take(limit).Where(v => v != null && !string.IsNullOrEmpty(v.ToString())));
    }

    public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
    {
        throw new NotSupportedException();
    }
}
