namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the HlaToneFrequencies for param {4.2}.
    /// </summary>
    public enum HlaToneFrequencies_4_2
    {
        /// <summary>
        /// The values 0 to 9 follow rising frequency but not an even step: 250 Hz steps up to 1000
        /// Hz, then 500 Hz to 2000 Hz, then 1000 Hz or more.
        /// </summary>
        _250Hz,
        _500Hz,
        _750Hz,
        _1000Hz,
        _1500Hz,
        _2000Hz,
        _3000Hz,
        _4000Hz,
        _6000Hz,
        _8000Hz,
    }
}
