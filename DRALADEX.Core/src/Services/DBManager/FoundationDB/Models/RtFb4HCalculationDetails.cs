/*
 * Row type of the Fb4HCalculationDetails table: integer values held for one Date, which
 * BleDataBase reads, saves and trims by that date.
 */
using SQLite;

namespace DRALADEX.Core.Services.DBManager.FoundationDB.Models
{
    [Table("Fb4HCalculationDetails")]
    public class RtFb4HCalculationDetails
    {
        [PrimaryKey, AutoIncrement] public int Id { get; set; }

        /// <summary>
        /// One row per date is kept by the count check in SaveFb4HCalculationDetails, not by any
        /// table constraint.
        /// </summary>
        public string Date { get; set; }

        public int FirstKnownOpTimer { get; set; }

        public int LastKnownOpTimer { get; set; }

        public int PreviousDayOpTimerGap { get; set; }

        public int NextDayOpTimerGap { get; set; }

        public int WindlessMinutes { get; set; }

        public int WindnoiseMinutes { get; set; }

        public int WindlessSpeechInQuietMinutes { get; set; }

        public int WindlessSpeechInNoiseMinutes { get; set; }

        public int WindlessNoiseMinutes { get; set; }

        public int WindlessMusicMinutes { get; set; }

        public int WindlessCarMinutes { get; set; }

        public int WindlessQuietMinutes { get; set; }

        public int WindnoiseSpeechInQuietMinutes { get; set; }

        public int WindnoiseSpeechInNoiseMinutes { get; set; }

        public int WindnoiseNoiseMinutes { get; set; }

        public int WindnoiseMusicMinutes { get; set; }

        public int WindnoiseCarMinutes { get; set; }

        public int WindnoiseQuietMinutes { get; set; }
    }
}
