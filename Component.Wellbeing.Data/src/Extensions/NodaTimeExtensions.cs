/*
 * Converts a NodaTime LocalDateTime to a DateTime with DateTimeKind.Local, copying each field down
 * to milliseconds, so any precision finer than a millisecond is dropped.
 */
using NodaTime;
using System;

namespace Component.Wellbeing.Data.Extensions
{
    internal static class NodaTimeExtensions
    {
        internal static DateTime ToDateTime(this LocalDateTime localDateTime)
        {
            return new DateTime(localDateTime.Year, localDateTime.Month, localDateTime.Day,
                localDateTime.Hour, localDateTime.Minute, localDateTime.Second, localDateTime.Millisecond,
                DateTimeKind.Local);
        }
    }
}
