namespace Component.Consent.Abstraction.Enum
{
    /// <summary>
    /// Which kind of data an event carries; it decides which consent the event needs.
    /// </summary>
    public enum DataTrackingContext
    {
        /// <summary>Tracked without any consent.</summary>
        Always,
        /// <summary>Anonymous data: tracked where the fitting country allows anonymous collection.</summary>
        Anonymous,
        DefaultedToConsent,
        General,
        Public,
        StatisticsGeneral,
        AppUsage,
        APP,
        UserTrackingData,
        WearingTime,
        /// <summary>Personal health data.</summary>
        PHD
    }
}
