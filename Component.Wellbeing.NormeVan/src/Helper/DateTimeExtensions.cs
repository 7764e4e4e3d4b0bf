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
            // The culture is treated as month-first when "m" or "M" appears before "d" or "D"
            // in its short date pattern.
            string shortDatePattern = dtInfo.ShortDatePattern;
            int monthIndex = shortDatePattern.IndexOf("m", StringComparison.InvariantCultureIgnoreCase);
            int dayIndex = shortDatePattern.IndexOf("d", StringComparison.InvariantCultureIgnoreCase);
            bool isMonthFirst = monthIndex >= 0 && (dayIndex < 0 || monthIndex < dayIndex);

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
