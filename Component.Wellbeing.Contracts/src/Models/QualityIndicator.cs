namespace Component.Wellbeing.Contracts.Models
{
    /// <summary>
    /// Represents quality indicators.
    /// </summary>
    public enum QualityIndicator
    {
        /// <summary>
        /// Unknown is 0, both the default and the quality of the fallback record in
        /// ForActualPeriod.
        /// </summary>
        Unknown,
        Low,
        Medium,
        High
    }
}
