/*
 * Plain data holders with no table mapping. A week groups seven day entries, each holding a date
 * string, a communication bar value and that value's availability flag, and the repository returns
 * these weeks as a list.
 */
namespace DRALADEX.Core.Services.DBManager.FoundationDB.Models
{
    public class VoiceActivityDay
    {
        public string Date { get; set; }
        public bool IsCommunicationBarAvailable { get; set; }
        public int CommunicationBar { get; set; }

        public bool IsToday { get; set; }
    }

    public class VoiceActivityWeek
    {
        public string FromDate { get; set; }
        public string ToDate { get; set; }

        public VoiceActivityDay Monday { get; set; }

        public VoiceActivityDay Tuesday { get; set; }

        public VoiceActivityDay Wednesday { get; set; }

        public VoiceActivityDay Thursday { get; set; }

        public VoiceActivityDay Friday { get; set; }

        public VoiceActivityDay Saturday { get; set; }

        public VoiceActivityDay Sunday { get; set; }

        public bool IsAnyVoiceActivityAvailable { get; set; }

        public bool IsCurrentWeek { get; set; }

        /// <summary>
        /// Joins both dates with " - "; a null date shows as empty text.
        /// </summary>
        public string OVDWeekTitleString => $"{FromDate} - {ToDate}";
    }
}
