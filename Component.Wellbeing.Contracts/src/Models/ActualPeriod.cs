namespace Component.Wellbeing.Contracts.Models
{
    /// <summary>
    /// Represents actual periods. 
    /// </summary>
    public enum ActualPeriod
    {
        /// <summary>
        /// Today is 0, so an unset ActualPeriod matches Today lookups.
        /// </summary>
        Today,
        Yesterday
    }
}
