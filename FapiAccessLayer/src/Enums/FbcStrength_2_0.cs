namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FbcStrength for param {2.0}.
    /// </summary>
    public enum FbcStrength_2_0
    {
        /// <summary>
        /// The same order as 1.0: Full is 0 and Music is 3.
        /// </summary>
        Full,
        Auto,
        Basic,
        Music,
    }
}
