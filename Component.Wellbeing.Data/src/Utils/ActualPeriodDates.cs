/*
 * Gives the half-open day window for an ActualPeriod from the current local time: Today spans
 * today's midnight to tomorrow's, and every other value is treated as yesterday, spanning
 * yesterday's midnight to today's.
 */
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Data.Extensions;
using NodaTime;
using System;

namespace Component.Wellbeing.Data.Utils
{
    internal static class ActualPeriodDates
    {
        public static DateTime Start(ActualPeriod period)
        {
            var today = LocalDateTime.FromDateTime(DateTime.Now).Date.AtMidnight();
            return period == ActualPeriod.Today ? today.ToDateTime() : today.PlusDays(-1).ToDateTime();
        }

        public static DateTime End(ActualPeriod period)
        {
            var today = LocalDateTime.FromDateTime(DateTime.Now).Date.AtMidnight();
            return period == ActualPeriod.Today ? today.PlusDays(1).ToDateTime() : today.ToDateTime();
        }
    }
}
