/*
 * Ordering helpers for DateTime built on DateTime.Compare, plus overloads that also return the
 * positive gap between the two dates.
 */
using System;

namespace DRALADEX.Core.Services.Extensions
{
    public static class DateExtension
    {
        public static bool IsGreaterThan(this DateTime thisDate, DateTime compareDate)
        {
            // DateTime.Compare looks only at ticks, so Kind is ignored.
            return DateTime.Compare(thisDate, compareDate) > 0;
        }

        public static bool IsLessThan(this DateTime thisDate, DateTime compareDate)
        {
            return DateTime.Compare(thisDate, compareDate) < 0;
        }

        public static bool IsGreaterThan(this DateTime thisDate, DateTime compareDate, out TimeSpan timeSpan)
        {
            if (thisDate.IsGreaterThan(compareDate))
            {
                // Example: 10:00 compared with 09:30 returns true and a span of 30 minutes.
                timeSpan = thisDate - compareDate;
                return true;
            }

            // Equal or earlier dates give false with a zero span.
            timeSpan = TimeSpan.Zero;
            return false;
        }

        public static bool IsLessThan(this DateTime thisDate, DateTime compareDate, out TimeSpan timeSpan)
        {
            if (thisDate.IsLessThan(compareDate))
            {
                timeSpan = compareDate - thisDate;
                return true;
            }

            timeSpan = TimeSpan.Zero;
            return false;
        }
    }
}
