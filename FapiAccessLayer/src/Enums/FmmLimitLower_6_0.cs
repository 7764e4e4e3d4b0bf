namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FmmLimitLower for param {6.0}.
    /// </summary>
    public enum FmmLimitLower_6_0
    {
        /// <summary>
        /// Value n is minus 12 plus 3 times n dB, for n from 0 to 3.
        /// </summary>
        M12dB,
        M9dB,
        M6dB,
        M3dB,
    }
}
