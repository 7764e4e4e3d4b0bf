namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the EWindScreenStrength for param {2.0}.
    /// </summary>
    public enum EWindScreenStrength_2_0
    {
        /// <summary>
        /// The same three levels as 1.0, with min at 0 and max at 2.
        /// </summary>
        min,
        med,
        max,
    }
}
