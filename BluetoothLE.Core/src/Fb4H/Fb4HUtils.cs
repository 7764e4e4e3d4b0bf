/*
 * Date helpers for Fb4H summary data. They convert between DateTime and two fixed string formats,
 * format localized dates, check whether a date falls within the recorded data, and group daily
 * summaries into Monday-to-Sunday week objects. GetVoiceActivityWeeks is the main path. It keys
 * each summary by a year-week string from GetWeekNumber and builds one VoiceActivityWeek per key
 * through CreateNewVoiceActivityWeek. MergeFirstAndLastWeek then folds a year's week 01 into the
 * previous year's week 53. Finally the method makes sure the current week exists and flags today.
 * GetLocalizedDate and IsValidDate resolve their services from Locator.Current on every call, so
 * the locator must be populated before either runs.
 */
namespace BluetoothLE.Core.BusinessLayer.Fb4H
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Core.BusinessLayer.DataStructures;
    using Core.BusinessLayer.DBManager;
    using Foundation.Core.BusinessLayer.Configuration;
    using Foundation.Core.BusinessLayer.DBManager;
    using Foundation.Core.BusinessLayer.ServiceLocator;

    public class Fb4HUtils
    {
        /// <summary>
        /// Format of the Date strings in Fb4HSummary records: two-digit month, two-digit day and
        /// four-digit year, with no separators.
        /// </summary>
        public const string DateFormat = "MMddyyyy";
        /// <summary>
        /// Format of every date string written to VoiceActivityWeek and VoiceActivityDay: day,
        /// month and year separated by dots.
        /// </summary>
        public const string OvdDateFormat = "dd.MM.yyyy";

        /// <summary>
        /// Both fields are set only by ResolveContainerObjects, and they stay null until a method
        /// that calls it has run.
        /// </summary>
        private IFoundationConfigurationManager _configurationManger;
        private IFb4HDataManager _fb4HDataManager;

        public DateTime GetDateObject(string dateString)
        {
            // A null provider means the current culture is used. Input that does not match
            // DateFormat exactly throws FormatException, and null input throws
            // ArgumentNullException. Every summary in GetVoiceActivityWeeks and IsValidDate passes
            // through here.
            return DateTime.ParseExact(dateString, DateFormat, null);
        }

        public string GetDateString(DateTime dateObject)
        {
            // Inverse of GetDateObject. The time of day is dropped, so a round trip returns
            // midnight of the same day.
            return dateObject.ToString(DateFormat);
        }

        public DateTime GetOvdDateObject(string dateString)
        {
            // MergeFirstAndLastWeek uses this to read back the day dates that GetOvdDateString
            // wrote.
            return DateTime.ParseExact(dateString, OvdDateFormat, null);
        }

        public string GetOvdDateString(DateTime dateObject)
        {
            return dateObject.ToString(OvdDateFormat);
        }

        public string GetLocalizedDate(DateTime date, bool withYear)
        {
            ResolveContainerObjects();

            string returnValue;
            // The configured language is mapped to a culture name by GetCultureString. Any
            // language without a case falls back to en-US, so the CultureInfo is always built from
            // one of that method's fixed names.
            CultureInfo ci = new CultureInfo(GetCultureString(_configurationManger.Language));
            if (withYear)
            {
                // Day and month names come from the chosen culture. The day keeps two digits and
                // the year keeps four, whatever the culture.
                returnValue = date.ToString("ddd, dd MMM yyyy", ci);
            }
            else
            {
                returnValue = date.ToString("ddd, dd MMM", ci);
            }

            return returnValue;
        }

        /// <summary>
        /// Resolves again on every call. A registration replaced in the locator therefore takes
        /// effect the next time GetLocalizedDate or IsValidDate runs.
        /// </summary>
        private void ResolveContainerObjects()
        {
            ILocator locator = Locator.Current;
            _configurationManger = locator.Resolve<IFoundationConfigurationManager>();
            _fb4HDataManager = locator.Resolve<IFb4HDataManager>();
        }

        /// <summary>
        /// HongKong and TaiwanChinese both map to zh-TW. Any value not listed here goes to the
        /// default case and returns en-US.
        /// </summary>
        private string GetCultureString(EnumLanguage lang)
        {
            string returnValue;
            switch (lang)
            {
                case EnumLanguage.English:
                    returnValue = "en-US";
                    break;

                case EnumLanguage.German:
                    returnValue = "de-DE";
                    break;

                case EnumLanguage.Chinese:
                    returnValue = "zh-CN";
                    break;

                case EnumLanguage.HongKong:
                    returnValue = "zh-TW";
                    break;

                case EnumLanguage.Japanese:
                    returnValue = "ja-JP";
                    break;

                case EnumLanguage.Dutch:
                    returnValue = "nl-NL";
                    break;

                case EnumLanguage.Italian:
                    returnValue = "it-IT";
                    break;

                case EnumLanguage.Spain:
                    returnValue = "es-ES";
                    break;

                case EnumLanguage.French:
                    returnValue = "fr-FR";
                    break;

                case EnumLanguage.Norwegian:
                    returnValue = "nb-NO";
                    break;

                case EnumLanguage.Turkish:
                    returnValue = "tr-TR";
                    break;

                case EnumLanguage.Czech:
                    returnValue = "cs-CZ";
                    break;

                case EnumLanguage.Poland:
                    returnValue = "pl-PL";
                    break;

                case EnumLanguage.Portugal:
                    returnValue = "pt-PT";
                    break;

                case EnumLanguage.Denmark:
                    returnValue = "da-DK";
                    break;

                case EnumLanguage.Swedish:
                    returnValue = "sv-SE";
                    break;

                case EnumLanguage.Russian:
                    returnValue = "ru-RU";
                    break;

                case EnumLanguage.TaiwanChinese:
                    returnValue = "zh-TW";
                    break;

                case EnumLanguage.Hungarian:
                    returnValue = "hu-HU";
                    break;

                default:
                    returnValue = "en-US";
                    break;
            }

            return returnValue;
        }

        public bool IsValidDate(DateTime date)
        {
            ResolveContainerObjects();

            // Compares full DateTime values, including the time of day. A date later today than
            // the current time therefore counts as in the future and is rejected.
            if (DateTime.Compare(date, DateTime.Now) > 0)
            {
                return false;
            }

            // Takes the first record as the earliest, so the data manager must return summaries in
            // ascending date order; with no records, no date is valid.
            IList<Fb4HSummary> fb4HSummary = _fb4HDataManager.GetAllFb4HSummary();
            if (fb4HSummary == null || fb4HSummary.Count == 0)
            {
                return false;
            }

            // The parsed earliest date is at midnight, so any time on that first recorded day
            // passes the check below.
            DateTime earliestDate = GetDateObject(fb4HSummary[0].Date);

            if (DateTime.Compare(date, earliestDate) < 0)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Builds a year-week key using the current culture's calendar. Weeks start on Monday, and
        /// week 1 is the week that contains January 1. With a Gregorian calendar, the last December
        /// days and the first January days of a Monday-to-Sunday week can land in different keys,
        /// such as week 53 and week 01. The year part is date.Year, not a week-based year.
        /// </summary>
        private string GetWeekNumber(DateTime date)
        {
            int weekNumber = CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(
                    date,
                    CalendarWeekRule.FirstDay,
                    DayOfWeek.Monday);

            // Pads single-digit weeks to two characters, so week 5 becomes year-05. This is why
            // the EndsWith("01") checks elsewhere match week 1 only.
            if (weekNumber < 10)
            {
                return date.Year + "-0" + weekNumber;
            }

            return date.Year + "-" + weekNumber;
        }

        /// <summary>
        /// Returns the weeks in the dictionary's enumeration order, which is not sorted by date.
        /// With null or empty input, the list holds only the current week. The method returns null
        /// if any step throws, for example a summary whose Date is not in DateFormat.
        /// </summary>
        public IList<VoiceActivityWeek> GetVoiceActivityWeeks(IList<Fb4HSummary> fb4HSummaryList)
        {
            try
            {
                IDictionary<string, VoiceActivityWeek> voiceActivityWeekMap = new Dictionary<string, VoiceActivityWeek>();

                if (fb4HSummaryList != null && fb4HSummaryList.Count > 0)
                {
                    // Groups the summaries by week key. Each key keeps one list, and summaries are
                    // appended in input order.
                    IDictionary<string, IList<Fb4HSummary>> weekSummaryMap = new Dictionary<string, IList<Fb4HSummary>>();

                    for (int i = 0; i < fb4HSummaryList.Count; i++)
                    {
                        DateTime date = GetDateObject(fb4HSummaryList[i].Date);
                        string weekNumber = GetWeekNumber(date);

                        if (weekSummaryMap.ContainsKey(weekNumber))
                        {
                            IList<Fb4HSummary> tmp = null;
                            weekSummaryMap.TryGetValue(weekNumber, out tmp);
                            if (tmp != null && tmp.Count > 0)
                            {
                                tmp.Add(fb4HSummaryList[i]);
                            }
                            else
                            {
                                tmp = new List<Fb4HSummary> { fb4HSummaryList[i] };
                            }

                            weekSummaryMap[weekNumber] = tmp;
                        }
                        else
                        {
                            weekSummaryMap.Add(weekNumber, new List<Fb4HSummary> { fb4HSummaryList[i] });
                        }
                    }

                    IList<string> edgeWeeks = new List<string>();
                    foreach (KeyValuePair<string, IList<Fb4HSummary>> entry in weekSummaryMap)
                    {
                        // Takes the week range from the first summary in the group. All members of
                        // a week key share the same Monday under FirstDayOfWeek, so any member
                        // would give the same range.
                        VoiceActivityWeek voiceActivityWeek = CreateNewVoiceActivityWeek(GetDateObject(entry.Value[0].Date));

                        foreach (Fb4HSummary fb4HSummary in entry.Value)
                        {
                            // The week is marked as having activity if at least one of its
                            // summaries has a communication bar.
                            if (fb4HSummary.IsCommunicationBarAvailable)
                            {
                                voiceActivityWeek.IsAnyVoiceActivityAvailable = true;
                            }

                            // Each summary overwrites the slot for its weekday. If two summaries
                            // fall on the same day, the one later in input order wins.
                            switch (GetDateObject(fb4HSummary.Date).DayOfWeek)
                            {
                                case DayOfWeek.Wednesday:
                                    voiceActivityWeek.Wednesday.IsCommunicationBarAvailable = fb4HSummary.IsCommunicationBarAvailable;
                                    voiceActivityWeek.Wednesday.CommunicationBar = fb4HSummary.CommunicationBar;
                                    break;

                                case DayOfWeek.Thursday:
                                    voiceActivityWeek.Thursday.IsCommunicationBarAvailable = fb4HSummary.IsCommunicationBarAvailable;
                                    voiceActivityWeek.Thursday.CommunicationBar = fb4HSummary.CommunicationBar;
                                    break;

                                case DayOfWeek.Tuesday:
                                    voiceActivityWeek.Tuesday.IsCommunicationBarAvailable = fb4HSummary.IsCommunicationBarAvailable;
                                    voiceActivityWeek.Tuesday.CommunicationBar = fb4HSummary.CommunicationBar;
                                    break;

                                case DayOfWeek.Monday:
                                    voiceActivityWeek.Monday.IsCommunicationBarAvailable = fb4HSummary.IsCommunicationBarAvailable;
                                    voiceActivityWeek.Monday.CommunicationBar = fb4HSummary.CommunicationBar;
                                    break;

                                case DayOfWeek.Friday:
                                    voiceActivityWeek.Friday.IsCommunicationBarAvailable = fb4HSummary.IsCommunicationBarAvailable;
                                    voiceActivityWeek.Friday.CommunicationBar = fb4HSummary.CommunicationBar;
                                    break;

                                case DayOfWeek.Saturday:
                                    voiceActivityWeek.Saturday.IsCommunicationBarAvailable = fb4HSummary.IsCommunicationBarAvailable;
                                    voiceActivityWeek.Saturday.CommunicationBar = fb4HSummary.CommunicationBar;
                                    break;

                                case DayOfWeek.Sunday:
                                    voiceActivityWeek.Sunday.IsCommunicationBarAvailable = fb4HSummary.IsCommunicationBarAvailable;
                                    voiceActivityWeek.Sunday.CommunicationBar = fb4HSummary.CommunicationBar;
                                    break;
                            }
                        }

                        // Weeks 01 and 53 are the keys that can split one Monday-to-Sunday week
                        // across a year boundary, so they are collected for merging.
                        if (entry.Key.EndsWith("53") || entry.Key.EndsWith("01"))
                        {
                            edgeWeeks.Add(entry.Key);
                        }

                        voiceActivityWeekMap[entry.Key] = voiceActivityWeek;
                    }

                    if (edgeWeeks != null || edgeWeeks.Count > 0)
                    {
                        // When no edge keys were collected, MergeFirstAndLastWeek returns the map
                        // unchanged.
                        voiceActivityWeekMap = MergeFirstAndLastWeek(voiceActivityWeekMap, edgeWeeks);
                    }
                }


                // Early in January, this week's key is year-01. If the previous year's week 53
                // ends on the same Sunday as this week, the entry lives under that key instead.
                // Switching to it flags today in that entry rather than adding a separate week 01.
                string currentWeekNumber = GetWeekNumber(DateTime.Now);
                string mergedWeekNumber = (DateTime.Now.Year - 1) + "-53";
                if (currentWeekNumber.EndsWith("01") && voiceActivityWeekMap.ContainsKey(mergedWeekNumber)
                        && voiceActivityWeekMap[mergedWeekNumber].ToDate == GetOvdDateString(LastDayOfWeek(DateTime.Now)))
                {
                    currentWeekNumber = mergedWeekNumber;
                }

                // If the current week has no data, an empty week is added, so any non-null result
                // includes the current week.
                if (!voiceActivityWeekMap.ContainsKey(currentWeekNumber))
                {
                    VoiceActivityWeek currentWeek = CreateNewVoiceActivityWeek(DateTime.Now);
                    voiceActivityWeekMap.Add(currentWeekNumber, currentWeek);
                }

                VoiceActivityWeek todayWeek = null;
                voiceActivityWeekMap.TryGetValue(currentWeekNumber, out todayWeek);
                if (todayWeek != null)
                {
                    // SetTodayFlag changes the object in place. Storing it back writes the same
                    // reference into the map.
                    todayWeek = SetTodayFlag(todayWeek);
                    todayWeek.IsCurrentWeek = true;
                    voiceActivityWeekMap[currentWeekNumber] = todayWeek;
                }

                IList<VoiceActivityWeek> returnValue = new List<VoiceActivityWeek>();
                foreach (var voiceActivityWeek in voiceActivityWeekMap.Values)
                {
                    returnValue.Add(voiceActivityWeek);
                }

                return returnValue;
            }
            catch (Exception)
            {
                return null;
            }
        }

        private VoiceActivityWeek SetTodayFlag(VoiceActivityWeek currentWeek)
        {
            // Marks the slot for today's weekday using the local clock. Each of the seven weekdays
            // has a case, so exactly one slot is set.
            switch (DateTime.Now.DayOfWeek)
            {
                case DayOfWeek.Wednesday:
                    currentWeek.Wednesday.IsToday = true;
                    break;

                case DayOfWeek.Thursday:
                    currentWeek.Thursday.IsToday = true;
                    break;

                case DayOfWeek.Tuesday:
                    currentWeek.Tuesday.IsToday = true;
                    break;

                case DayOfWeek.Monday:
                    currentWeek.Monday.IsToday = true;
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
        /// Builds an empty week covering the Monday-to-Sunday span that contains date. Each day's
        /// Date is an offset from that Monday. For a week 01, the first slots can therefore carry
        /// dates from the previous year.
        /// </summary>
        private VoiceActivityWeek CreateNewVoiceActivityWeek(DateTime date)
        {
            VoiceActivityWeek voiceActivityWeek = new VoiceActivityWeek();

            DateTime firstDayOfWeek = FirstDayOfWeek(date);
            voiceActivityWeek.FromDate = GetOvdDateString(firstDayOfWeek);
            voiceActivityWeek.ToDate = GetOvdDateString(LastDayOfWeek(date));
            voiceActivityWeek.Monday = new VoiceActivityDay { Date = GetOvdDateString(firstDayOfWeek), IsToday = false };
            voiceActivityWeek.Tuesday = new VoiceActivityDay { Date = GetOvdDateString(firstDayOfWeek.AddDays(1)), IsToday = false };
            voiceActivityWeek.Wednesday = new VoiceActivityDay { Date = GetOvdDateString(firstDayOfWeek.AddDays(2)), IsToday = false };
            voiceActivityWeek.Thursday = new VoiceActivityDay { Date = GetOvdDateString(firstDayOfWeek.AddDays(3)), IsToday = false };
            voiceActivityWeek.Friday = new VoiceActivityDay { Date = GetOvdDateString(firstDayOfWeek.AddDays(4)), IsToday = false };
            voiceActivityWeek.Saturday = new VoiceActivityDay { Date = GetOvdDateString(firstDayOfWeek.AddDays(5)), IsToday = false };
            voiceActivityWeek.Sunday = new VoiceActivityDay { Date = GetOvdDateString(firstDayOfWeek.AddDays(6)), IsToday = false };
            voiceActivityWeek.IsAnyVoiceActivityAvailable = false;
            return voiceActivityWeek;
        }

        /// <summary>
        /// Handles each year that has an edge key. If both year-01 and (year-1)-53 are present,
        /// each weekday of week 01 dated in that year is copied into the week-53 object, and week
        /// 01 is then removed. Example: if January 1 is a Thursday, week 53 keeps Monday to
        /// Wednesday and takes Thursday to Sunday from week 01. The merged week keeps week 53's
        /// range, which covers the same Monday to Sunday.
        /// </summary>
        private IDictionary<string, VoiceActivityWeek> MergeFirstAndLastWeek(IDictionary<string, VoiceActivityWeek> voiceActivityWeeks, IList<string> edgeWeeks)
        {
            List<int> years = new List<int>();
            if (edgeWeeks.Count > 0)
            {
                foreach (string item in edgeWeeks)
                {
                    string[] splittedItem = item.Split('-');
                    // The year prefix of each edge key becomes a candidate January year. A year-53
                    // key is merged only when a following year's 01 key is in the list and names
                    // it as (year-1)-53.
                    years.Add(Convert.ToInt32(splittedItem[0]));
                }

                // Years are processed oldest first. A year with both an 01 key and a 53 key
                // appears twice; the second pass finds week 01 already removed, or still
                // unmatched, and does nothing.
                years.Sort();

                foreach (int year in years)
                {
                    string firstWeekKey = year + "-01";
                    string lastWeekKey = (year - 1) + "-53";

                    if (voiceActivityWeeks.ContainsKey(firstWeekKey) && voiceActivityWeeks.ContainsKey(lastWeekKey))
                    {
                        VoiceActivityWeek tmpWeek = new VoiceActivityWeek();
                        // tmpWeek is the stored week-53 object itself, so the assignments below
                        // change the map entry directly.
                        tmpWeek = voiceActivityWeeks[lastWeekKey];
                        // The merged week counts as having activity if either half had any.
                        tmpWeek.IsAnyVoiceActivityAvailable = voiceActivityWeeks[firstWeekKey].IsAnyVoiceActivityAvailable
                                || voiceActivityWeeks[lastWeekKey].IsAnyVoiceActivityAvailable;

                        // Only days dated in the January year come from week 01. Its earlier
                        // slots, dated in December, keep week 53's values.
                        if (GetOvdDateObject(voiceActivityWeeks[firstWeekKey].Monday.Date).Year == year)
                        {
                            tmpWeek.Monday = voiceActivityWeeks[firstWeekKey].Monday;
                        }

                        if (GetOvdDateObject(voiceActivityWeeks[firstWeekKey].Tuesday.Date).Year == year)
                        {
                            tmpWeek.Tuesday = voiceActivityWeeks[firstWeekKey].Tuesday;
                        }

                        if (GetOvdDateObject(voiceActivityWeeks[firstWeekKey].Wednesday.Date).Year == year)
                        {
                            tmpWeek.Wednesday = voiceActivityWeeks[firstWeekKey].Wednesday;
                        }

                        if (GetOvdDateObject(voiceActivityWeeks[firstWeekKey].Thursday.Date).Year == year)
                        {
                            tmpWeek.Thursday = voiceActivityWeeks[firstWeekKey].Thursday;
                        }

                        if (GetOvdDateObject(voiceActivityWeeks[firstWeekKey].Friday.Date).Year == year)
                        {
                            tmpWeek.Friday = voiceActivityWeeks[firstWeekKey].Friday;
                        }

                        if (GetOvdDateObject(voiceActivityWeeks[firstWeekKey].Saturday.Date).Year == year)
                        {
                            tmpWeek.Saturday = voiceActivityWeeks[firstWeekKey].Saturday;
                        }

                        if (GetOvdDateObject(voiceActivityWeeks[firstWeekKey].Sunday.Date).Year == year)
                        {
                            tmpWeek.Sunday = voiceActivityWeeks[firstWeekKey].Sunday;
                        }

                        // Removing week 01 leaves one entry for the split week, under the earlier
                        // year's week-53 key.
                        voiceActivityWeeks.Remove(firstWeekKey);
                        voiceActivityWeeks[lastWeekKey] = tmpWeek;
                    }
                }
            }

            return voiceActivityWeeks;
        }

        /// <summary>
        /// Returns the Monday of the week containing date and keeps its time of day. DayOfWeek
        /// numbers Sunday as 0, so Sunday is moved to 7 to fall at the end of a Monday-first week.
        /// Example: for a Wednesday, diff is 1 - 3 = -2, giving the Monday two days earlier. For a
        /// Sunday, diff is 1 - 7 = -6.
        /// </summary>
        public DateTime FirstDayOfWeek(DateTime date)
        {
            int firstDayIndex = (int)DayOfWeek.Monday;
            int index = (int)date.DayOfWeek;

            if (date.DayOfWeek == DayOfWeek.Sunday)
            {
                index = (int)DayOfWeek.Saturday + 1;
            }

            int diff = firstDayIndex - index;
            return date.AddDays(diff);
        }

        /// <summary>
        /// Returns the Sunday of the same Monday-first week, keeping date's time of day.
        /// </summary>
        public DateTime LastDayOfWeek(DateTime date)
        {
            return FirstDayOfWeek(date).AddDays(6);
        }
    }
}
