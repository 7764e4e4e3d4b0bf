namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FmmLimitUpper for param {6.0}.
    /// </summary>
    public enum FmmLimitUpper_6_0
    {
        /// <summary>
        /// Value n is 12 minus 3 times n dB, so value 2 is 6 dB.
        /// </summary>
        _12dB,
        _9dB,
        _6dB,
        _3dB,
    }
}
