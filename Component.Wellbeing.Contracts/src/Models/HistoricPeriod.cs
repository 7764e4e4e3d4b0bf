namespace Component.Wellbeing.Contracts.Models
{
    /// <summary>
    /// Represents historic periods. 
    /// </summary>
    public enum HistoricPeriod
    {
        /// <summary>
        /// ThreeTimesOfToday is 0, so an unset HistoricPeriod falls into this period.
        /// </summary>
        ThreeTimesOfToday,
        LastSevenDays,
        LastFourWeeks,
        LastTwelveMonths
    }
}
