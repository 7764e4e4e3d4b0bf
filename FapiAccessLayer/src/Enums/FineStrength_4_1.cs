namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FineStrength for param {4.1}.
    /// </summary>
    public enum FineStrength_4_1
    {
        /// <summary>
        /// The same four members as 4.0, with off at 0.
        /// </summary>
        off,
        min,
        med,
        max,
    }
}
