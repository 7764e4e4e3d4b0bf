/*
 * Converts between stored MMddyyyy date strings, dd.MM.yyyy display strings and DateTime, and
 * formats dates for the configured language. It also turns a flat list of daily Fb4H summaries
 * into Monday-to-Sunday VoiceActivityWeek objects. Each summary's date gets a year-week key,
 * ProcessWeekList collects summaries per key, and ProcessNewVoiceActivityWeek builds one week
 * object per key. MergeFirstAndLastWeek then folds a week-01 entry into the previous year's
 * week-53 entry when both exist. Finally the current week is added or flagged using
 * IDateTimeProvider.Now, which IsValidDate also uses together with the stored summaries.
 */
using Component.Contracts;
using DRALADEX.Core.Services.Utilities;
using DRALADEX.Core.EnumTypes;
using DRALADEX.Core.Services.DBManager.FoundationDB.FoundationConfigurationDB;
using DRALADEX.Core.Services.DBManager.FoundationDB.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.FitBitForHearingDB
{
    [ExcludeFromCodeCoverage]
    public class Fb4HUtils
    {
        /// <summary>
        /// Format of the Date strings on stored summaries; for example "03152024" parses to 15
        /// March 2024.
        /// </summary>
        public static readonly string DateFormat = "MMddyyyy";
        /// <summary>
        /// Format written into week and day objects; 15 March 2024 becomes "15.03.2024".
        /// </summary>
        public static readonly string OvdDateFormat = "dd.MM.yyyy";

        private readonly IFoundationConfigurationManager _configurationManger;
        private readonly IFb4HDataManager _fb4HDataManager;
        private readonly IDateTimeProvider _dateTimeProvider;

        public Fb4HUtils(
            IFoundationConfigurationManager configurationManger, 
            IFb4HDataManager dataManager, 
            IDateTimeProvider dateTimeProvider)
        {
            _configurationManger = configurationManger;
            _fb4HDataManager = dataManager;
            _dateTimeProvider = dateTimeProvider;
        }

        public DateTime GetDateObject(string dateString)
        {
            // ParseExact throws FormatException when the string does not match MMddyyyy exactly;
            // the null provider means the current culture is used.
            return DateTime.ParseExact(dateString, DateFormat, null);
        }

        public string GetDateString(DateTime dateObject)
        {
            return dateObject.ToString(DateFormat);
        }
        
        public DateTime GetOvdDateObject(string dateString)
        {
            return DateTime.ParseExact(dateString, OvdDateFormat, null);
        }

        public string GetOvdDateString(DateTime dateObject)
        {
            return dateObject.ToString(OvdDateFormat);
        }

        public string GetLocalizedDate(DateTime date, bool withYear)
        {
            string localDate;
            // A new CultureInfo is built on each call from the configured language, so a language
            // change takes effect on the next call.
            CultureInfo culture = new(GetCultureString(_configurationManger.Language));

            if (withYear)
            {
                // With English and the year included, 15 March 2024 gives "Fri, 15 Mar 2024"; day
                // and month names follow the chosen culture.
                localDate = date.ToString("ddd, dd MMM yyyy", culture);
            }
            else
            {
                localDate = date.ToString("ddd, dd MMM", culture);
            }
            return localDate;
        }

        /// <summary>
        /// Any Languages value without its own case falls back to en-US.
        /// </summary>
        private static string GetCultureString(Languages lang)
        {
            return lang switch
            {
                Languages.English => "en-US",
                Languages.German => "de-DE",
                Languages.Chinese => "zh-CN",
                Languages.Taiwanese => "zh-TW",
                Languages.Japanese => "ja-JP",
                Languages.Dutch => "nl-NL",
                Languages.Italian => "it-IT",
                Languages.Spanish => "es-ES",
                Languages.French => "fr-FR",
                Languages.Norwegian => "nb-NO",
                Languages.Turkish => "tr-TR",
                Languages.Czech => "cs-CZ",
                Languages.Polish => "pl-PL",
                Languages.Portuguese => "pt-PT",
                Languages.Danish => "da-DK",
                Languages.Swedish => "sv-SE",
                Languages.Russian => "ru-RU",
                Languages.Korean => "ko-KR",
                Languages.Hungarian => "hu-HU",
                _ => "en-US",
            };
        }

        /// <summary>
        /// A date is valid when it is not later than Now and not earlier than the first stored
        /// summary's date.
        /// </summary>
        public bool IsValidDate(DateTime date)
        {
            // if date is future, return false
            if (DateTime.Compare(date, _dateTimeProvider.Now) > 0)
            {
                return false;
            }

            // This assumes that the first summary is the oldest; with no summaries, no date is
            // valid.
            var summaryList = _fb4HDataManager.GetAllFb4HSummary();
            if (summaryList.Count == 0)
            {
                return false;
            }

            // The summary date parses to midnight and Compare includes the time of day, so any
            // moment on the oldest day itself passes, while a time later today than Now is
            // rejected by the first check.
            var oldestDate = GetDateObject(summaryList[0].Date);
            return DateTime.Compare(date, oldestDate) >= 0;
        }

        /// <summary>
        /// Uses the current culture's calendar with weeks starting Monday and week 1 beginning on 1
        /// January, keyed by the date's own year. With a Gregorian calendar, a week crossing New
        /// Year gets two keys: 30 and 31 December 2024 fall under "2024-53", while 1 to 5 January
        /// 2025 fall under "2025-01".
        /// </summary>
        private static string GetWeekNumber(DateTime date)
        {
            var cal = CultureInfo.CurrentCulture.Calendar;
            var week = cal.GetWeekOfYear(date, CalendarWeekRule.FirstDay, DayOfWeek.Monday);
            // D2 pads the week number, so week 1 is written "-01", which the edge-week checks
            // below match on.
            return $"{date.Year}-{week:D2}";
        }

        /// <summary>
        /// Returns one entry per week key that has summaries, with a week-01 entry merged into the
        /// previous year's week 53 when both exist, plus the current week whether or not it has
        /// data; any exception yields null instead of a partial list.
        /// </summary>
        public IList<VoiceActivityWeek> GetVoiceActivityWeeks(IList<RtFb4HSummary> fb4HSummaryList)
        {
            var list = new List<VoiceActivityWeek>();

            try
            {
                IDictionary<string, VoiceActivityWeek> voiceActivityWeeks = new Dictionary<string, VoiceActivityWeek>();

                string currendWeekKey;
                VoiceActivityWeek currentWeek;

                // With a null or empty list the grouping is skipped, so the result holds only the
                // current week.
                if (fb4HSummaryList != null && fb4HSummaryList.Count > 0)
                {
                    var rtFb4HSummaryInformation = new RtFb4HSummaryInformation();

                    // Summaries keep their input order within each key, so the first one seen for
                    // a week decides the Monday-to-Sunday range built for it.
                    for (int i = 0; i < fb4HSummaryList.Count; i++)
                    {
                        var weekItem = GetWeekNumber(GetDateObject(fb4HSummaryList[i].Date));
                        ProcessWeekList(fb4HSummaryList, rtFb4HSummaryInformation, i, weekItem);
                    }

                    var edgeWeeks = new List<string>();
                    // Collects week-01 and week-53 keys as candidates for merging.
                    ProcessNewVoiceActivityWeek(voiceActivityWeeks, rtFb4HSummaryInformation, edgeWeeks);

                    if (edgeWeeks.Any())
                    {
                        voiceActivityWeeks = MergeFirstAndLastWeek(voiceActivityWeeks, edgeWeeks);
                    }
                }

                // The current week is keyed after merging. If today is in a week 01 whose days
                // are held under the previous year's week 53, that entry is used.
                currendWeekKey = GetWeekNumber(_dateTimeProvider.Now);
                // Key of the previous year's last week, built from today's year.
                var previousYearWeekKey = (_dateTimeProvider.Now.Year - 1).ToString() + "-53";
                // Example: on 3 January 2025 the key is "2025-01"; after merging, that key is
                // gone, and "2024-53" starts on 30.12.2024, which equals this week's Monday, so
                // the merged entry becomes the current week.
                if (currendWeekKey.EndsWith("-01") && !voiceActivityWeeks.ContainsKey(currendWeekKey)
                    && voiceActivityWeeks.ContainsKey(previousYearWeekKey)
                    && voiceActivityWeeks[previousYearWeekKey].FromDate == GetOvdDateString(FirstDayOfWeek(_dateTimeProvider.Now)))
                {
                    currendWeekKey = previousYearWeekKey;
                }
                // With no stored data for this week, an empty week is added, so the result
                // includes the current week even without data for it.
                if (!voiceActivityWeeks.ContainsKey(currendWeekKey))
                {
                    var currentPartialVoiceActivity = CreateNewVoiceActivityWeek(_dateTimeProvider.Now);
                    voiceActivityWeeks.Add(currendWeekKey, currentPartialVoiceActivity);
                }
                voiceActivityWeeks.TryGetValue(currendWeekKey, out currentWeek);
                if (currentWeek != null)
                {
                    // Only the weekday matching today is flagged; days in other weeks keep IsToday
                    // false.
                    currentWeek = SetTodayFlag(currentWeek);
                    currentWeek.IsCurrentWeek = true;
                    voiceActivityWeeks[currendWeekKey] = currentWeek;
                }

                // The list follows the dictionary's enumeration order; no sort by date is applied
                // here.
                foreach (var week in voiceActivityWeeks.Values)
                {
                    list.Add(week);
                }

                return list;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds one week object per key, spanning the Monday-to-Sunday week around the key's
        /// first summary; IsAnyVoiceActivityAvailable becomes true if any summary in the group has
        /// a communication bar, and it is never reset within the loop.
        /// </summary>
        private void ProcessNewVoiceActivityWeek(IDictionary<string, VoiceActivityWeek> voiceActivityWeeks, RtFb4HSummaryInformation rtFb4HSummaryInformation, IList<string> edgeWeeks)
        {
            foreach (var weekItem in rtFb4HSummaryInformation.Weeks)
            {
                var voiceActivityWeek = CreateNewVoiceActivityWeek(GetDateObject(weekItem.Value[0].Date));

                foreach (var item in weekItem.Value)
                {
                    if (item.IsCommunicationBarAvailable)
                    {
                        voiceActivityWeek.IsAnyVoiceActivityAvailable = true;
                    }
                    SetCommunicationBasedOnDay(voiceActivityWeek, item);
                }

                // Week numbers are two digits, so "01" matches only week 1, and "53" marks a
                // year's last week, as in "2024-53".
                if (weekItem.Key.EndsWith("53") || weekItem.Key.EndsWith("01"))
                {
                    edgeWeeks.Add(weekItem.Key);
                }

                // Uses assignment rather than Add, so an existing key is overwritten instead of
                // throwing.
                voiceActivityWeeks[weekItem.Key] = voiceActivityWeek;
            }
        }

        /// <summary>
        /// Copies both communication fields onto the matching weekday; if two summaries share a
        /// date, the later one in the list wins.
        /// </summary>
        private void SetCommunicationBasedOnDay(VoiceActivityWeek week, RtFb4HSummary item)
        {
            switch (GetDateObject(item.Date).DayOfWeek)
            {
                case DayOfWeek.Monday:
                    week.Monday.IsCommunicationBarAvailable = item.IsCommunicationBarAvailable;
                    week.Monday.CommunicationBar = item.CommunicationBar;

                    break;
                case DayOfWeek.Tuesday:
                    week.Tuesday.IsCommunicationBarAvailable = item.IsCommunicationBarAvailable;
                    week.Tuesday.CommunicationBar = item.CommunicationBar;

                    break;
                case DayOfWeek.Wednesday:
                    week.Wednesday.IsCommunicationBarAvailable = item.IsCommunicationBarAvailable;
                    week.Wednesday.CommunicationBar = item.CommunicationBar;

                    break;
                case DayOfWeek.Thursday:
                    week.Thursday.IsCommunicationBarAvailable = item.IsCommunicationBarAvailable;
                    week.Thursday.CommunicationBar = item.CommunicationBar;

                    break;
                case DayOfWeek.Friday:

                    week.Friday.IsCommunicationBarAvailable = item.IsCommunicationBarAvailable;
                    week.Friday.CommunicationBar = item.CommunicationBar;

                    break;
                case DayOfWeek.Saturday:

                    week.Saturday.IsCommunicationBarAvailable = item.IsCommunicationBarAvailable;
                    week.Saturday.CommunicationBar = item.CommunicationBar;

                    break;
                case DayOfWeek.Sunday:

                    week.Sunday.IsCommunicationBarAvailable = item.IsCommunicationBarAvailable;
                    week.Sunday.CommunicationBar = item.CommunicationBar;

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Appends summary i to its week's list, creating the list the first time a key is seen; an
        /// existing list that is null or empty is replaced with a new one-item list.
        /// </summary>
        private static void ProcessWeekList(IList<RtFb4HSummary> fb4HSummaryList, RtFb4HSummaryInformation rtFb4HSummaryInformation, int i, string weekKey)
        {
            var weeks = rtFb4HSummaryInformation.Weeks;

            if (weeks.ContainsKey(weekKey))
            {
                weeks.TryGetValue(weekKey, out var currentWeekVoiceList);

                if (currentWeekVoiceList != null && currentWeekVoiceList.Count > 0)
                {
                    currentWeekVoiceList.Add(fb4HSummaryList[i]);
                }
                else
                {
                    currentWeekVoiceList = new List<RtFb4HSummary>() { fb4HSummaryList[i] };
                }

                weeks[weekKey] = currentWeekVoiceList;
            }
            else
            {
                weeks.Add(weekKey, new List<RtFb4HSummary>() { fb4HSummaryList[i] });
            }
        }

        /// <summary>
        /// Mutates the given week in place and returns the same instance.
        /// </summary>
        private VoiceActivityWeek SetTodayFlag(VoiceActivityWeek currentWeek)
        {
            switch (_dateTimeProvider.Now.DayOfWeek)
            {
                case DayOfWeek.Monday:
                    currentWeek.Monday.IsToday = true;
                    break;
                case DayOfWeek.Tuesday:
                    currentWeek.Tuesday.IsToday = true;
                    break;
                case DayOfWeek.Wednesday:
                    currentWeek.Wednesday.IsToday = true;
                    break;
                case DayOfWeek.Thursday:
                    currentWeek.Thursday.IsToday = true;
                    break;
                case DayOfWeek.Friday:
                    currentWeek.Friday.IsToday = true;
                    break;
                case DayOfWeek.Saturday:
                    currentWeek.Saturday.IsToday = true;
                    break;
                case DayOfWeek.Sunday:
                    currentWeek.Sunday.IsToday = true;
                    break;
            }

            return currentWeek;
        }

        /// <summary>
        /// Builds an empty week whose seven days run from the Monday on or before the date to the
        /// following Sunday; Friday 15 March 2024 gives 11.03.2024 to 17.03.2024.
        /// </summary>
        private VoiceActivityWeek CreateNewVoiceActivityWeek(DateTime date)
        {
            var result = new VoiceActivityWeek();
            var monday = FirstDayOfWeek(date);

            result.FromDate = GetOvdDateString(monday);
            result.ToDate = GetOvdDateString(LastDayOfWeek(date));

            result.Monday = new VoiceActivityDay() { Date = GetOvdDateString(monday), IsToday = false };
            result.Tuesday = new VoiceActivityDay() { Date = GetOvdDateString(monday.AddDays(1)), IsToday = false };
            result.Wednesday = new VoiceActivityDay() { Date = GetOvdDateString(monday.AddDays(2)), IsToday = false };
            result.Thursday = new VoiceActivityDay() { Date = GetOvdDateString(monday.AddDays(3)), IsToday = false };
            result.Friday = new VoiceActivityDay() { Date = GetOvdDateString(monday.AddDays(4)), IsToday = false };
            result.Saturday = new VoiceActivityDay() { Date = GetOvdDateString(monday.AddDays(5)), IsToday = false };
            result.Sunday = new VoiceActivityDay() { Date = GetOvdDateString(monday.AddDays(6)), IsToday = false };

            result.IsAnyVoiceActivityAvailable = false;

            return result;
        }

        /// <summary>
        /// Each edge key contributes its year Y, and the code merges "Y-01" into "(Y-1)-53" only
        /// when both keys exist. Years are sorted ascending and may repeat; on a repeat, Y-01 has
        /// already been removed, so nothing happens.
        /// </summary>
        private IDictionary<string, VoiceActivityWeek> MergeFirstAndLastWeek(IDictionary<string, VoiceActivityWeek> voiceActivityWeeks, IList<string> edgeWeeks)
        {
            if (edgeWeeks.Count > 0)
            {
                // Splitting on '-' keeps the year part; "2025-01" yields 2025, which leads to a
                // check of "2025-01" against "2024-53".
                var yearList = edgeWeeks.Select(item => item.Split('-')).Select(terms => Convert.ToInt32(terms[0])).ToList();
                yearList.Sort();

                foreach (var item in yearList)
                {
                    var firstWeekOfAYear = item.ToString() + "-01";
                    var lastweekOfPreviousYear = (item - 1).ToString() + "-53";
                    if (voiceActivityWeeks.ContainsKey(firstWeekOfAYear) && voiceActivityWeeks.ContainsKey(lastweekOfPreviousYear))
                    {
                        MergeTwoWeeksData(voiceActivityWeeks, item, firstWeekOfAYear, lastweekOfPreviousYear);
                    }
                }
            }

            return voiceActivityWeeks;
        }

        /// <summary>
        /// item is the later year, and the week-53 entry is kept as the result. Each weekday from
        /// the week-01 entry whose date falls in that later year replaces the same weekday,
        /// FromDate and ToDate stay those of week 53, and the week-01 key is removed. With 2024-53
        /// spanning 30.12.2024 to 05.01.2025, Wednesday through Sunday come from 2025-01, while
        /// Monday and Tuesday stay from 2024-53.
        /// </summary>
        private void MergeTwoWeeksData(IDictionary<string, VoiceActivityWeek> voiceActivityWeeks, int item, string firstWeekOfAYear, string lastweekOfPreviousYear)
        {
            var resultantWeek = voiceActivityWeeks[lastweekOfPreviousYear];
            // Activity is ORed, so the merged week reports activity if either part had any.
            resultantWeek.IsAnyVoiceActivityAvailable = voiceActivityWeeks[firstWeekOfAYear].IsAnyVoiceActivityAvailable || voiceActivityWeeks[lastweekOfPreviousYear].IsAnyVoiceActivityAvailable;

            if (GetOvdDateObject(voiceActivityWeeks[firstWeekOfAYear].Monday.Date).Year == item)
            {
                resultantWeek.Monday = voiceActivityWeeks[firstWeekOfAYear].Monday;
            }
            if (GetOvdDateObject(voiceActivityWeeks[firstWeekOfAYear].Tuesday.Date).Year == item)
            {
                resultantWeek.Tuesday = voiceActivityWeeks[firstWeekOfAYear].Tuesday;
            }
            if (GetOvdDateObject(voiceActivityWeeks[firstWeekOfAYear].Wednesday.Date).Year == item)
            {
                resultantWeek.Wednesday = voiceActivityWeeks[firstWeekOfAYear].Wednesday;
            }
            if (GetOvdDateObject(voiceActivityWeeks[firstWeekOfAYear].Thursday.Date).Year == item)
            {
                resultantWeek.Thursday = voiceActivityWeeks[firstWeekOfAYear].Thursday;
            }
            if (GetOvdDateObject(voiceActivityWeeks[firstWeekOfAYear].Friday.Date).Year == item)
            {
                resultantWeek.Friday = voiceActivityWeeks[firstWeekOfAYear].Friday;
            }
            if (GetOvdDateObject(voiceActivityWeeks[firstWeekOfAYear].Saturday.Date).Year == item)
            {
                resultantWeek.Saturday = voiceActivityWeeks[firstWeekOfAYear].Saturday;
            }
            if (GetOvdDateObject(voiceActivityWeeks[firstWeekOfAYear].Sunday.Date).Year == item)
            {
                resultantWeek.Sunday = voiceActivityWeeks[firstWeekOfAYear].Sunday;
            }

            voiceActivityWeeks.Remove(firstWeekOfAYear);
            voiceActivityWeeks[lastweekOfPreviousYear] = resultantWeek;
        }

        /// <summary>
        /// DayOfWeek numbers Sunday as 0, so Sunday is treated as 7 to keep it at the end of a
        /// Monday-based week. Wednesday (3) gives 1 - 3 = -2 days, and Sunday gives 1 - 7 = -6; the
        /// time of day is kept.
        /// </summary>
        public DateTime FirstDayOfWeek(DateTime date) {
            int delta = (int) date.DayOfWeek;
            if ((int) date.DayOfWeek == (int) DayOfWeek.Sunday)
            {
                delta = (int) DayOfWeek.Saturday + 1;
            }
            var resultFirstDayOfWeek = 1 - delta;
            return date.AddDays(resultFirstDayOfWeek);
        }

        public DateTime LastDayOfWeek(DateTime date) {
            // Gives the Sunday six days after the Monday from FirstDayOfWeek.
            return (FirstDayOfWeek(date)).AddDays(6);  // DeltaLastDays
        }

        /// <summary>
        /// Maps a week key to that week's summaries in input order; it is used only while
        /// GetVoiceActivityWeeks groups data.
        /// </summary>
        class RtFb4HSummaryInformation
        {
            internal IDictionary<string, IList<RtFb4HSummary>> Weeks { get; set; } = new Dictionary<string, IList<RtFb4HSummary>>();
        }
    }
}
