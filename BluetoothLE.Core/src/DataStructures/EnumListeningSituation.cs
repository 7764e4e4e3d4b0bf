namespace BluetoothLE.Core.BusinessLayer.DataStructures
{
    /// <summary>
    /// List of Listening Situation to be shown in the UI
    /// </summary>
    public enum EnumListeningSituation
    {
        /// <summary>
        /// Values start at 0 and are contiguous, so code may index arrays by these numbers. Add new
        /// situations at the end.
        /// </summary>
        SpeechInQuiet = 0,
        SpeechInNoise = 1,
        Noise = 2,
        Music = 3,
        Car = 4,
        Quiet = 5
    }
}
