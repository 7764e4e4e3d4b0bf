namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FbcStrength for param {1.0}.
    /// </summary>
    public enum FbcStrength_1_0
    {
        /// <summary>
        /// Full is 0, Auto 1, Basic 2 and Music 3. The order is not a strength scale.
        /// </summary>
        Full,
        Auto,
        Basic,
        Music,
    }
}
