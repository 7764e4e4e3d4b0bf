namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the HearingLossAssessmentAvailable for param {4.0}.
    /// </summary>
    public enum HearingLossAssessmentAvailable_4_0
    {
        /// <summary>
        /// Notavailable is 0 and Available is 1 by declaration order.
        /// </summary>
        Notavailable,
        Available,
    }
}
