namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FmmLimitUpper for param {3.0}.
    /// </summary>
    public enum FmmLimitUpper_3_0
    {
        /// <summary>
        /// Value 0 is the widest limit at 12 dB. Each step narrows it by 3 dB, so value n is 12
        /// minus 3 times n dB.
        /// </summary>
        _12dB,
        _9dB,
        _6dB,
        _3dB,
    }
}
