#region Using

using System;
using System.Globalization;

#endregion

namespace Component.Wellbeing.NormeVan.Helper
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Day and month only, without leading zeros, in the current culture's order and separator.
        /// </summary>
        public static string ToShortDateWithoutYear(this DateTime dateTime)
        {
            DateTimeFormatInfo dtInfo = CultureInfo.CurrentCulture.DateTimeFormat;
            // The culture is treated as month-first only when its short date pattern starts with
            // "m" or "M", ignoring leading whitespace.
            bool isMonthFirst = dtInfo.ShortDatePattern
                .TrimStart()
                .StartsWith("m", StringComparison.InvariantCultureIgnoreCase);

            string localizedDate;
            if (isMonthFirst)
            {
                localizedDate = dateTime.Month.ToString() + dtInfo.DateSeparator + dateTime.Day.ToString();
            }
            else
            {
                localizedDate = dateTime.Day.ToString() + dtInfo.DateSeparator + dateTime.Month.ToString();
            }

            // Add extra dot for German languages
            if (dtInfo.DateSeparator == ".")
            {
                localizedDate += ".";
            }

            return localizedDate;
        }
    }
}
