namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FineStrength for param {5.0}.
    /// </summary>
    public enum FineStrength_5_0
    {
        /// <summary>
        /// This version has no off member, so min is 0 and max is 2. The values therefore differ by
        /// one from FineStrength_4_1 for the same name.
        /// </summary>
        min,
        med,
        max,
    }
}
