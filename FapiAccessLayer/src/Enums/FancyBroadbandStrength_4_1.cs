namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FancyBroadbandStrength for param {4.1}.
    /// </summary>
    public enum FancyBroadbandStrength_4_1
    {
        /// <summary>
        /// The same eight members and order as FancyBroadbandStrength_4_0.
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
