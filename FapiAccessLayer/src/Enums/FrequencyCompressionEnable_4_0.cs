namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FrequencyCompressionEnable for param {4.0}.
    /// </summary>
    public enum FrequencyCompressionEnable_4_0
    {
        /// <summary>
        /// Off is 0 and on is 1 by declaration order.
        /// </summary>
        off,
        on,
    }
}
