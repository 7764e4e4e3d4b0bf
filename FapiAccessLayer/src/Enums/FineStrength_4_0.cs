namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FineStrength for param {4.0}.
    /// </summary>
    public enum FineStrength_4_0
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
