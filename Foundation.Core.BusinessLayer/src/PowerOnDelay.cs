namespace Foundation.Core.BusinessLayer
{
    /// <summary>
    /// Delay between switching a hearing aid on and its start; the names of each protocol
    /// generation are aliases of one value.
    /// </summary>
    public enum PowerOnDelay
    {
        NoDelay = 0,
        Delay6Seconds,
        Delay12Seconds,
        Delay18Seconds,
        Delay2S,
        Delay8S,
        TenSeconds,
        TwentySeconds,
        ThirtySeconds,
        Off = NoDelay,
        OFF = NoDelay,
        PowerOnDelayNo = NoDelay,
        SIX = Delay6Seconds,
        PowerOnDelayLow = Delay6Seconds,
        TWELVE = Delay12Seconds,
        PowerOnDelayMedium = Delay12Seconds,
        EIGHTEEN = Delay18Seconds,
        PowerOnDelayHigh = Delay18Seconds
    }
}
