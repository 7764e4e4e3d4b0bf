namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the GainClassification for param {3.0}.
    /// </summary>
    public enum GainClassification_3_0
    {
        /// <summary>
        /// S, M, P and HPdSP take the values 0 to 3 in that order.
        /// </summary>
        S,
        M,
        P,
        HPdSP,
    }
}
