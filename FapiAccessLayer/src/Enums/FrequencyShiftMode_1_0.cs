namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the FrequencyShiftMode for param {1.0}.
    /// </summary>
    public enum FrequencyShiftMode_1_0
    {
        /// <summary>
        /// time is 0 and frequency is 1 by declaration order.
        /// </summary>
        time,
        frequency,
    }
}
