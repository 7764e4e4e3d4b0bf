namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FancyBroadbandStrength for param {4.0}.
    /// </summary>
    public enum FancyBroadbandStrength_4_0
    {
        /// <summary>
        /// off is 0, and the ranges from 1 to 7 rise in strength. The step widths are uneven, so
        /// the value is only an index.
        /// </summary>
        off,
        _1to5dB,
        _4to5dB,
        _5to8dB,
        _6to12dB,
        _8to15dB,
        _9to16dB,
        _12to24dB,
    }
}
