namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the GainClassification for param {3.1}.
    /// </summary>
    public enum GainClassification_3_1
    {
        /// <summary>
        /// The same four members and order as GainClassification_3_0.
        /// </summary>
        S,
        M,
        P,
        HPdSP,
    }
}
