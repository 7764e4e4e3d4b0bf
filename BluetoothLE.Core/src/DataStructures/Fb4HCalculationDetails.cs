using SQLite;

namespace BluetoothLE.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// Per-day working record for the sound-environment summary, stored by SQLite-net.
    /// </summary>
    [Table("Fb4HCalculationDetails")]
    public class Fb4HCalculationDetails
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        public string Date { get; set; }

        /// <summary>
        /// First and last operation timer seen for this Date bound the day's counted range.
        /// </summary>
        public int FirstKnownOpTimer { get; set; }

        public int LastKnownOpTimer { get; set; }

        /// <summary>
        /// Timer gaps to the previous and next day are kept alongside the bounds of the day.
        /// </summary>
        public int PreviousDayOpTimerGap { get; set; }

        public int NextDayOpTimerGap { get; set; }

        //Duration of less Wind-Noise
        public int WindlessMinutes { get; set; }

        //Duration of more Wind-Noise
        public int WindnoiseMinutes { get; set; }

        //Windless duration of speech in quiet
        public int WindlessSpeechInQuietMinutes { get; set; }

        //Windless duration of speech in noise
        public int WindlessSpeechInNoiseMinutes { get; set; }

        //Windless duration of noise
        public int WindlessNoiseMinutes { get; set; }

        //Windless duration of music
        public int WindlessMusicMinutes { get; set; }

        //Windless duration of car
        public int WindlessCarMinutes { get; set; }

        //Windless duration of quiet
        public int WindlessQuietMinutes { get; set; }

        //Windnoise duration of speech in quiet
        public int WindnoiseSpeechInQuietMinutes { get; set; }

        //Windnoise duration of speech in noise
        public int WindnoiseSpeechInNoiseMinutes { get; set; }

        //Windnoise duration of noise
        public int WindnoiseNoiseMinutes { get; set; }

        //Windnoise duration of music
        public int WindnoiseMusicMinutes { get; set; }

        //Windnoise duration of car
        public int WindnoiseCarMinutes { get; set; }

        //Windnoise duration of quiet
        public int WindnoiseQuietMinutes { get; set; }
    }
}
