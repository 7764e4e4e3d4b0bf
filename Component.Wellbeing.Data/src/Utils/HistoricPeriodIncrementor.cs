/*
 * Walks a historic period as a series of consecutive windows. The constructor picks the first
 * boundary from the end date for the chosen HistoricPeriod, and each IncrementCurrentTime step
 * moves a cursor to the next boundary. PeriodStart and PeriodEnd expose the current window, and
 * MoveNext slides it forward by one. A caller reads the first window right after construction,
 * then calls MoveNext for each further one, up to GetPeriodsCount windows in all.
 */
using Component.Wellbeing.Contracts.Models;
using Component.Wellbeing.Data.Extensions;
using NodaTime;
using System;

namespace Component.Wellbeing.Data.Utils
{
    internal class HistoricPeriodIncrementor
    {
        private readonly HistoricPeriod _period;

        /// <summary>
        /// Cursor on the window boundaries; after the constructor and after each MoveNext it equals
        /// PeriodEnd.
        /// </summary>
        private LocalDateTime _currentTime;

        public DateTime PeriodStart { get; private set; }

        public DateTime PeriodEnd { get; private set; }

        /// <summary>
        /// With no endDate the current local time is used; only the date part decides the first
        /// boundary, so any time on the same day gives the same windows.
        /// </summary>
        internal HistoricPeriodIncrementor(HistoricPeriod period, DateTime? endDate = null)
        {
            _period = period;
            InitializeCurrentTime(period, endDate);

            PeriodStart = _currentTime.ToDateTime();
            IncrementCurrentTime();
            PeriodEnd = _currentTime.ToDateTime();
        }

        /// <summary>
        /// The old end becomes the new start, so windows are contiguous with no gaps or overlaps.
        /// </summary>
        public void MoveNext()
        {
            PeriodStart = PeriodEnd;
            IncrementCurrentTime();
            PeriodEnd = _currentTime.ToDateTime();
        }

        private void InitializeCurrentTime(HistoricPeriod period, DateTime? endDate = null)
        {
            if (endDate == null)
                endDate = DateTime.Now;

            var now = LocalDateTime.FromDateTime(endDate.Value);

            if (period == HistoricPeriod.ThreeTimesOfToday)
            {
                _currentTime = now.Date.AtMidnight(); // Midnight is necessary for the loop calculation to work properly
            }
            else if (period == HistoricPeriod.LastFourWeeks)
            {
                // On a Wednesday, Previous(Monday) gives this week's Monday, and three weeks back
                // yields four weekly windows ending next Monday, so the current week is the last
                // one. On a Monday, Previous gives last week's Monday, so -2 again makes the
                // fourth window the week that starts today.
                var weekAdjustment = -3;
                if (now.DayOfWeek == IsoDayOfWeek.Monday)
                    weekAdjustment = -2; // Assume next week as start when today is monday (is not 100% correct, but assuming that nobody will read the stats on the same day they arrive is fine)

                _currentTime = now.Date.Previous(IsoDayOfWeek.Monday).AtMidnight().PlusWeeks(weekAdjustment);
            }
            else if (period == HistoricPeriod.LastSevenDays)
            {
                // Six days back from today's midnight makes the seventh daily window end at
                // tomorrow's midnight, so today is included.
                _currentTime = now.Date.AtMidnight().PlusDays(-6);
            }
            else if (period == HistoricPeriod.LastTwelveMonths)
            {
                _currentTime = now.Date.AtMidnight().PlusMonths(-11);
                // Subtracting Day - 1 snaps to the first of the month: day 15 minus 14 days is day
                // 1. Twelve monthly steps then end at the first of next month, so the current
                // month is covered.
                _currentTime = _currentTime.PlusDays(-(_currentTime.Day - 1));
            }
        }

        private void IncrementCurrentTime()
        {
            if (_period == HistoricPeriod.ThreeTimesOfToday)
            {
                // From midnight the first step is 12 hours and the later steps are 6, giving the
                // windows 00:00-12:00, 12:00-18:00 and 18:00-24:00. The third step lands on the
                // next midnight.
                _currentTime = _currentTime.TimeOfDay.TickOfDay == 0 ? _currentTime.PlusHours(12) : _currentTime.PlusHours(6);
            }
            else if (_period == HistoricPeriod.LastFourWeeks)
            {
                _currentTime = _currentTime.PlusWeeks(1);
            }
            else if (_period == HistoricPeriod.LastSevenDays)
            {
                _currentTime = _currentTime.PlusDays(1);
            }
            else if (_period == HistoricPeriod.LastTwelveMonths)
            {
                _currentTime = _currentTime.PlusMonths(1);
            }
        }

        /// <summary>
        /// The number of windows a caller should read, matching the steps above. An unhandled
        /// period gives 0; in that case the cursor is never moved, so PeriodStart equals PeriodEnd.
        /// </summary>
        public int GetPeriodsCount()
        {
            switch (_period)
            {
                case HistoricPeriod.ThreeTimesOfToday:
                    return 3;
                case HistoricPeriod.LastSevenDays:
                    return 7;
                case HistoricPeriod.LastFourWeeks:
                    return 4;
                case HistoricPeriod.LastTwelveMonths:
                    return 12;
                default:
                    return 0;
            }
        }
    };
}
