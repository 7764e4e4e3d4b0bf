namespace FapiAccessLayer.Enums
{
    /// <summary>
    /// Defines the HearingLossAssessmentAvailable for param {4.2}.
    /// </summary>
    public enum HearingLossAssessmentAvailable_4_2
    {
        /// <summary>
        /// Notavailable is 0 and Available is 1 by declaration order.
        /// </summary>
        Notavailable,
        Available,
    }
}
