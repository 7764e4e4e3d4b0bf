/*
 * Holds voice-activity data for a week and its days. A week carries its date range as text, one
 * day object per weekday and two flags. Each day has a date, a communication-bar value with an
 * availability flag, and an is-today flag.
 */
using Foundation.Core.BusinessLayer.DataStructures;

namespace BluetoothLE.Core.BusinessLayer.DataStructures
{
    public class VoiceActivityWeek
    {
        public string FromDate;
        public string ToDate;
        public VoiceActivityDay Monday;
        public VoiceActivityDay Tuesday;
        public VoiceActivityDay Wednesday;
        public VoiceActivityDay Thursday;
        public VoiceActivityDay Friday;
        public VoiceActivityDay Saturday;
        public VoiceActivityDay Sunday;
        public bool IsAnyVoiceActivityAvailable;
        public bool IsCurrentWeek;

        /// <summary>
        /// Joins the two date strings with " - "; a null date becomes empty text.
        /// </summary>
        public string OVDWeekTitleString
        {
            get
            {
                return FromDate + " - " + ToDate;
            }
        }
    }

    public class VoiceActivityDay
    {
        public string Date;
        public bool IsCommunicationBarAvailable;
        public int CommunicationBar;
        public bool IsToday;
    }
}
