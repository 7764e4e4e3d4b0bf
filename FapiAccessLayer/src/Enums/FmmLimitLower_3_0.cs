namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FmmLimitLower for param {3.0}.
    /// </summary>
    public enum FmmLimitLower_3_0
    {
        /// <summary>
        /// Value 0 is the widest limit at minus 12 dB. Each step narrows it by 3 dB, so value 3 is
        /// minus 3 dB.
        /// </summary>
        M12dB,
        M9dB,
        M6dB,
        M3dB,
    }
}
