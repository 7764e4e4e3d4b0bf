namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FrequencyCompressionStateAfterFirstFit for param {4.0}.
    /// </summary>
    public enum FrequencyCompressionStateAfterFirstFit_4_0
    {
        /// <summary>
        /// Off is 0 and on is 1 by declaration order.
        /// </summary>
        off,
        on,
    }
}
