namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EWindScreenStrength for param {1.0}.
    /// </summary>
    public enum EWindScreenStrength_1_0
    {
        /// <summary>
        /// min is 0, med is 1 and max is 2, so a larger value means a stronger setting.
        /// </summary>
        min,
        med,
        max,
    }
}
