namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FancyMultichannelStrength for param {4.1}.
    /// </summary>
    public enum FancyMultichannelStrength_4_1
    {
        /// <summary>
        /// off is 0, then min, med and max at 1 to 3.
        /// </summary>
        off,
        min,
        med,
        max,
    }
}
