namespace DRALADEX.Core.Services.UDSF
{
    /// <summary>
    /// Trial expiration check based on a configurable number of days.
    /// </summary>
    public interface IExpirationService
    {
        /// <summary>
        /// Set the expiration period
        /// </summary>
        int ExpirationDays { get; set; }

        /// <summary>
        /// Check if the App is expired.
        /// </summary>
        bool IsAppExpired();

        /// <summary>
        /// Return total hours the trial is remaining
        /// </summary>
        int TimeRemaining();
    }
}
